/*
 * Starts a Windows Forms session that loads the interface texts from MainLanguage.xml in the
 * program folder and shows the login dialog against a new account manager. Only after that dialog
 * closes with OK does it open a window holding a defect map. The map is filled in the window's
 * Shown handler with four panels and five defect points. Its two callbacks rewrite the window
 * title with the clicked defect or panel number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VELNELIN.CommonLib;

namespace VELNELIN.CommonLib.Example
{
    /// <summary>
    /// A small inspection program: log in, then look at a defect map.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // The login form joins its image names to this folder, so it ends with a separator.
            string appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

            var language = new MultiLangu();
            // Any status other than OK ends the program before any form appears, because the login
            // form is handed this object and the window title reads language.Defect.
            if (language.InputResource(appPath + "MainLanguage.xml") != ResStatus.OK)
            {
                MessageBox.Show("The language file is missing.");
                return;
            }

            // A new manager holds the Manufacturer account; its password is 0A1A2A3A4A5A.
            var manager = new UserLoginManager();
            using (var login = new UserLoginForm { LoginManager = manager, Language = language, AppPath = appPath })
            {
                login.StartPosition = FormStartPosition.CenterScreen;
                // Cancelling or closing the dialog ends the program, so CurrentUser below is read
                // only after an OK.
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }

            var form = new Form { Text = language.Defect + " - " + manager.CurrentUser.UserName, ClientSize = new Size(548, 571) };
            var map = new PointMapControl { Dock = DockStyle.Fill, Edit = true };
            map.ShowMicDefectInfoDel = id => form.Text = language.Defect + " " + id;
            map.ShowPanelInfoDel = id => form.Text = "Panel " + id;
            form.Controls.Add(map);
            form.Shown += (s, e) =>
            {
                map.InitMapSize(1000, 500);
                var panels = new List<PaintPanel>();
                for (int i = 0; i < 4; i++)
                {
                    var panel = new PaintPanel();
                    // The second argument steps by 240 per panel, giving 40, 280, 520 and 760, and
                    // the panel numbers run from 1 to 4.
                    panel.SetPosition(i + 1, 40 + i * 240, 60, 200, 380);
                    panels.Add(panel);
                }
                map.SetPanelList(panels);

                var defects = new List<MicDefectPoint>();
                // Each row holds the two values that SetPosition gets for one defect, and row i
                // gets DefectID i + 1, so the IDs run from 1 to 5.
                int[,] places = { { 120, 150 }, { 300, 400 }, { 520, 90 }, { 700, 260 }, { 910, 420 } };
                for (int i = 0; i < places.GetLength(0); i++)
                {
                    var defect = new MicDefectPoint { DefectID = i + 1 };
                    defect.SetPosition(places[i, 0], places[i, 1]);
                    defects.Add(defect);
                }
                map.AddDefectPointList(defects);
                // Refresh comes after both lists are handed over, so the first repaint shows
                // panels and points together.
                map.Refresh();
            };
            Application.Run(form);
        }
    }
}
