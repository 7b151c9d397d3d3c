// Stand-in for DocPlace.exe, the executable that exe mode copies into the profile folder and starts
// with the host's argument string: it handles those arguments through the Ui stand-in beside it.
namespace DocPlace
{
    using DocPlace.Library.Integration.Ui;

    public static class Program
    {
        public static int Main(string[] args)
        {
            DocPlaceConnection connection = DocPlaceConnection.Instance;
            bool result = connection.InitConnection(false, System.Environment.UserName, 0, false) && connection.InitViewer() && connection.HandleAppArgsLBS(args);
            connection.TerminateConnection();
            return result ? 0 : 1;
        }
    }
}
