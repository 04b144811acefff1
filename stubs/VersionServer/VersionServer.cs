// Stand-in for the app's version server (the host named in Scene0APPUpdata), not that server:
// answers each GET with the file at the request's path under a folder, whatever host the request names, or 404.
// dotnet run --project stubs/VersionServer -- <port> <folder>
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

public static class VersionServer
{
    public static void Main(string[] args)
    {
        Start(int.Parse(args[0]), args[1]);
        Thread.Sleep(Timeout.Infinite);
    }

    // Listens on <port> for any host name; a run points the app's address here with http_proxy.
    public static HttpListener Start(int port, string folder)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://*:" + port + "/");
        listener.Start();
        Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                var context = await listener.GetContextAsync();
                string file = Path.Combine(folder, context.Request.Url.AbsolutePath.TrimStart('/'));
                if (File.Exists(file))
                    await context.Response.OutputStream.WriteAsync(File.ReadAllBytes(file));
                else
                    context.Response.StatusCode = 404;
                context.Response.Close();
            }
        });
        return listener;
    }
}
