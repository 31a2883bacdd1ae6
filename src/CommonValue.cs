/*
 * Process-wide mutable settings: registry locations, remote configuration paths, and values filled
 * in at run time.
 */
using System.Xml;

namespace WelmeRa
{
    public static class CommonValue
    {
        #region 런처 경로 및 버전 + EULA
        /// <summary>
        /// Null until assigned elsewhere; nothing here loads them.
        /// </summary>
        public static XmlDocument LauncherVersionXML;
        public static XmlDocument LauncherUpdaterVersionXML;
        public static string AppName = "WELROZA";
        #endregion

        #region Registry
        /// <summary>
        /// Subkey path that pairs with the three value names below.
        /// </summary>
        public static string RegLauncherPath = @"Software\Dragonfly\Launcher";
        public static string RegInstallPathKey = "InstallPath";
        public static string RegLauncherVersionKey = "LauncherVersion";
        public static string RegLauncherUpdaterVersionKey = "LauncherUpdaterVersion";

        /// <summary>
        /// Windows keeps per-executable compatibility settings under this key.
        /// </summary>
        public static string RegCompatibilityPath = @"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers";
        #endregion

        #region SYREVAN CDN Server Setting
        /// <summary>
        /// The root and the folder end with a slash and the file paths do not start with one, so
        /// joining root, folder and file yields one URL.
        /// </summary>
        public static string CDNRootPath = "http://patch-cdn.example/";
        public static string LauncherFolderPath = "DragonflyPatchServer/Launcher/";
        public static string LauncherVersionFilePath = "Configuration/LauncherVersion.xml";
        public static string UpdaterVersionFilePath = "Configuration/LauncherUpdaterVersion.xml";
        public static string EULAFilePath = "Configuration/WELROZA_EULA.txt";
        #endregion

        public static string LauncherInstallPath = "";
    }
}
