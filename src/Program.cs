// Start: stands in for IIS, which would host Service1.svc; here a WebServiceHost hosts Service1 itself.
namespace drasaRa
{
    using System;
    using System.ServiceModel.Web;

    public class Program
    {
        public static void Main(string[] args)
        {
            var address = args.Length > 0 ? args[0] : "http://localhost:8080/Service1.svc";
            using (var host = Start(address))
            {
                Console.WriteLine(address);
                Console.ReadLine();
            }
        }

        public static WebServiceHost Start(string address)
        {
            var host = new WebServiceHost(typeof(Service1), new Uri(address));
            host.Open();
            return host;
        }
    }
}
