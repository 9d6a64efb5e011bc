/*
 * Holds default XML documents as static strings: server info flags, server and login settings with
 * a run mode and an empty connection entry, a login list of connection keys and languages with
 * numeric values, and an empty license root.
 */
namespace GarteLin.Minenor.Common
{
    class XmlTemplate
    {
        public XmlTemplate()
        {
        }

        public static string ServerInfoXml = @"<ROOT>
  <ServerInfo>
    <Info DBSessionCheck=""0"" TimeLogWrite=""0"" DBSessionLogWrite=""0"" OutsideWebServer=""0"" />
  </ServerInfo>
</ROOT>";

        public static string ServerSettingXml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<ROOT> 
    <ServerInfo> 
	<Info>
		<RunMode>1</RunMode>
	</Info>
     	<ConnectionInfo ConnectionKey = """" ConnectionString = """" />
    </ServerInfo>
</ROOT>
";

        public static string LoginInfoXml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<ROOT>
	<ConnectionKeys>
		</ConnectionKeys>
	<Languages>
		<Language name=""Korean"" value=""1"" />
		<Language name=""English"" value=""2"" />
		<Language name=""Japanese"" value=""3"" />
		<Language name=""Chinese"" value=""4"" /> 
		<Language name=""Taiwan"" value=""5"" /> 
	</Languages>




</ROOT>";
        /// <summary>
        /// Static initializers run in declaration order, so this copies LoginInfoXml as set above;
        /// assigning LoginInfoXml later does not change it.
        /// </summary>
        public static string LoginInfoDicXml = LoginInfoXml;

        public static string LoginSettingXml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<ROOT> 
    <ServerInfo> 
	<Info>
		<RunMode>1</RunMode>
	</Info>
     	<ConnectionInfo ConnectionKey = """" ConnectionString = """" />
    </ServerInfo>
</ROOT>
";

        public static string LicenseXml = @"<?xml version=""1.0"" encoding=""utf-8""?><ROOT></ROOT>";
    }
}
