// Stand-in program: starts the SQL Server stand-in (TdsServer, 127.0.0.1:1433) and the SetupSvc
// stand-in (SetupSvc, ports 8080 and 80) on one store seeded from seed.xml, until it is ended.
using System;
using System.IO;
using System.Threading;

namespace SetupSvcStub
{
    public static class Program
    {
        public static Store Start()
        {
            Store store = new Store(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
            new TdsServer(store, 1433).Start();
            SetupSvc.Host(store, "http://localhost:8080/SetupSvc/");
            SetupSvc.Host(store, "http://localhost:80/setupsvc/");
            return store;
        }

        public static void Main()
        {
            Start();
            Console.WriteLine("SetupSvcStub: SQL Server on 127.0.0.1:1433, SetupSvc on :8080/SetupSvc/ and :80/setupsvc/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
