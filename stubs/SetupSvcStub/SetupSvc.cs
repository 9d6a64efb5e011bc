// Stand-in for the maker's SetupSvc services (development: dev_oper/dev_bis at port 8080
// /SetupSvc/, patch: patch_oper/patch_bis at port 80 /setupsvc/), over WCF with the program's
// own contract. The connection string's first field names the database, the query text
// ("proc 'a','b',...") the procedure and its arguments.
using System.Data;
using System.ServiceModel;
using GarteLin.Minenor.Common.BaseWCF;

namespace SetupSvcStub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public class SetupSvc : IBisBaseService
    {
        private readonly Store m_Store;

        public SetupSvc(Store store)
        {
            m_Store = store;
        }

        public DataSet ExecuteDs(string strConnectionString, string strQuery, int intCommandTimeout)
        {
            return m_Store.Call(strConnectionString.Split('|')[0], Store.ParseCall(strQuery));
        }

        /// <summary>Serves the store at this address (one host an address).</summary>
        public static ServiceHost Host(Store store, string address)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            ServiceHost host = new ServiceHost(new SetupSvc(store));
            host.AddServiceEndpoint(typeof(IBisBaseService), binding, address);
            host.Open();
            return host;
        }
    }
}
