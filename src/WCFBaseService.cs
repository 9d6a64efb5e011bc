/*
 * Calls the SetupSvc ExecuteDs operation over WCF. The constructor builds one ChannelFactory,
 * either from the configured endpoint named by strContract or from a BasicHttpBinding made in
 * code, and each ExecuteDs call opens a new channel from it, closes it after a reply and aborts it
 * on any failure.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Threading;
using GarteLin.Minenor.Common.BaseWCF;

namespace GarteLin.Minenor.Common
{
    /// <summary>
    /// Any value other than CodeSentence takes the configured-endpoint path.
    /// </summary>
    public enum emumServiceType
    {
        Wcf,
        CodeSentence
    }

    /// <summary>
    /// SetupSvc 서비스 호출
    /// Wcf: 설정파일의 endpoint(계약명), CodeSentence: 코드에서 만든 BasicHttpBinding
    /// </summary>
    class WCFBaseService
    {
        private ChannelFactory<IBisBaseService> m_Factory = null;

        public WCFBaseService(string strRemoteAddress, string strContract, string strService, string strAssemblyDir, emumServiceType serviceType)
        {
            if (serviceType == emumServiceType.CodeSentence)
            {
                BasicHttpBinding binding = new BasicHttpBinding();
                // int.MaxValue lifts the default limits, such as 65,536 bytes per message, so
                // large DataSets can come back.
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.MaxBufferSize = int.MaxValue;
                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                m_Factory = new ChannelFactory<IBisBaseService>(binding, new EndpointAddress(strRemoteAddress));
            }
            else
            {
                m_Factory = new ChannelFactory<IBisBaseService>(strContract, new EndpointAddress(strRemoteAddress));
            }
        }

        public DataSet ExecuteDs(string strConnectionString, string strQuery, int intCommandTimeout)
        {
            IBisBaseService channel = m_Factory.CreateChannel();
            // 화면 스레드의 SynchronizationContext 로 응답을 기다리면 (Mono) 멈추므로 호출 동안 비운다.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                // Close comes before the return inside the try, so a failure while closing also
                // reaches the catch and aborts the channel.
                DataSet ds = channel.ExecuteDs(strConnectionString, strQuery, intCommandTimeout);
                ((IClientChannel)channel).Close();
                return ds;
            }
            catch (Exception)
            {
                ((IClientChannel)channel).Abort();
                throw;
            }
            finally
            {
                // Restores the caller's context even when the call throws.
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
