/*
 * Holds the installer's fixed product identity, install folder name, package address and server
 * addresses built from the host root.
 */
namespace CustomInstaller.Util
{
    public class GloablConst
    {
        public const string CHANNEL = "jalsafen-rpa";

        public const string ProductId = "JalsafenRpa";
        public const string DisplayName = "RPA软件";
        public const string ExeName = "CytaTiaRpa.exe"; 
        public const string Install_Dir = "jalsafenrpa";

        public static string Install_Banner = "install_jalsafen_rpa"; // 安装程序横幅标志
        public static string HOST_URL = "http://rpa.example";       // 域名根目录
        /// <summary>
        /// Field initializers run once in declaration order, so later changes to HOST_URL do not
        /// update this address or userAgreementUrl.
        /// </summary>
        public static string Install_Banner_Url = HOST_URL + "/api/app/index/get_banner_list?mark=" + Install_Banner;  // 横幅信息 API

        public const string PKG_URL = "https://downloads.example/oss/pkg/rpa/jalsafen/SetupFiles.zip";

        public static string userAgreementUrl = HOST_URL + "/api/app/index/get_article?name=user_agreement&channel=" + CHANNEL;  // 用户协议
    }
}
