/*
 * Shared helpers: hover colouring for labels used as buttons, a recursive file count, and creation
 * of a Windows shortcut through the Windows Script Host COM library when none exists yet.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace WelmeRa
{
    public static class CommonFunction
    {
        #region CommonFunction Label, Button Event
        /// <summary>
        /// Highlights a label on hover. The sender must be a Label or the cast throws, and a
        /// disabled label keeps its colours.
        /// </summary>
        public static void Label_Button_MouseEnter(object sender, EventArgs e)
        {
            if (((Label)sender).Enabled == false)
            {
                return;
            }

            ((Label)sender).BackColor = Color.FromArgb(0, 139, 162);
            ((Label)sender).ForeColor = Color.White;
        }

        /// <summary>
        /// Restores the LightGray and Black pair that the designers give these labels, so enter and
        /// leave stay symmetric.
        /// </summary>
        public static void Label_Button_MouseLeave(object sender, EventArgs e)
        {
            if (((Label)sender).Enabled == false)
            {
                return;
            }

            ((Label)sender).BackColor = Color.LightGray;
            ((Label)sender).ForeColor = Color.Black;
        }
        #endregion

        /// <summary>
        /// 파일 개수 확인
        /// </summary>
        /// <param name="_FolderPath"></param>
        public static int CountFiles(string _FolderPath)
        {
            // Sums the files in the folder and in every subfolder. For a folder with 2 files and
            // one subfolder holding 3, the result is 2 + 3 = 5.
            int _FileCount = 0;

            // Denied access only skips what is left of that folder: files already counted stay in
            // the total, and other exceptions propagate.
            try
            {
                //  Count files in the current directory
                _FileCount += Directory.GetFiles(_FolderPath).Length;
                string[] _Directory = Directory.GetDirectories(_FolderPath);

                //  Count files in subdirectories
                foreach (var subDir in _Directory)
                {
                    _FileCount += CountFiles(subDir);
                }
            }
            catch (UnauthorizedAccessException)
            {
                // Handle the exception if access is denied
            }

            return _FileCount;
        }

        /// <summary>
        /// 바로가기 만들기
        /// </summary>
        public static void CreateShortcut(string targetPath, string shortcutPath)
        {
            // An existing file at shortcutPath is left untouched, whatever it points to.
            FileInfo _File = new FileInfo(shortcutPath);

            //  바로가기 파일 존재하지 않을 경우,
            if (!_File.Exists)
            {
                //  바로가기 생성
                IWshRuntimeLibrary.WshShell _Shell = new IWshRuntimeLibrary.WshShell();

                IWshRuntimeLibrary.IWshShortcut _Shortcut = (IWshRuntimeLibrary.IWshShortcut)_Shell.CreateShortcut(shortcutPath);
                _Shortcut.TargetPath = targetPath;
                _Shortcut.Save();
            }
        }
    }
}
