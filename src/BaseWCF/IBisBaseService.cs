using System.Data;
using System.ServiceModel;

namespace GarteLin.Minenor.Common.BaseWCF
{
    /// <summary>
    /// SetupSvc 서비스 계약 (개발/패치 서비스)
    /// </summary>
    [ServiceContract(Name = "BisBaseService", Namespace = "http://GarteLin.Minenor.Common")]
    public interface IBisBaseService
    {
        /// <summary>
        /// 연결문자열의 첫 항목(DB명)에서 프로시져 실행문을 실행하고 결과를 돌려준다.
        /// </summary>
        [OperationContract]
        DataSet ExecuteDs(string strConnectionString, string strQuery, int intCommandTimeout);
    }
}
