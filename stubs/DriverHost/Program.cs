// Stand-in: this program stands in for the editor program that hosts the driver pages.
namespace DriverHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            return 0;
        }
    }
}
