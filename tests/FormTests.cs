/*
 * Drives the library's forms and map control through live WinForms windows. The login and account
 * dialogs are shown modally with FormDriver, and test code runs inside the dialog's loop, setting
 * designer fields and clicking buttons that it reaches by name. Message boxes raised by a click
 * are captured and closed by MessageBoxCloser, so a refusal is checked from the texts it showed
 * while the dialog stays open. The map tests host the control on a visible form of fixed size and
 * check the sizes, positions and selections it computes from map coordinates, zoom buttons and
 * raised mouse events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace VELNELIN.CommonLib.Tests
{
    public class LoginFormTests : IDisposable
    {
        /// <summary>
        /// A random name in the temp folder gives each test instance its own copy of the language
        /// file, which Dispose deletes.
        /// </summary>
        private readonly string mLanguageFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
        private readonly MultiLangu mLanguage = new MultiLangu();
        private readonly UserLoginManager mManager = new UserLoginManager();
        /// <summary>
        /// This account is created without a password and with ID 2, so it follows ID 0 in the list
        /// and logs in with an empty password.
        /// </summary>
        private readonly UserAccount mOperator = new UserAccount { ID = 2, UserName = "Olga", Level = UserLevel.Operator };
        private readonly UserLoginForm mForm;

        public LoginFormTests()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MainLanguage.xml"), mLanguageFile);
            mLanguage.InputResource(mLanguageFile);
            mManager.CreateAccount(mOperator);
            mForm = new UserLoginForm
            {
                LoginManager = mManager,
                Language = mLanguage,
                AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar
            };
        }

        public void Dispose()
        {
            mForm.Dispose();
            File.Delete(mLanguageFile);
        }

        private T Field<T>(string name) => FormDriver.Field<T>(mForm, name);

        /// <summary>
        /// The item texts of the user list, in the order shown.
        /// </summary>
        private string[] ListedUsers() => Field<ComboBox>("comboBox_UserList").Items.Cast<object>().Select(o => o.ToString()).ToArray();

        /// <summary>
        /// Selects the account by list index, types the password and clicks login, as a user would.
        /// </summary>
        private void Login(int index, string password)
        {
            Field<ComboBox>("comboBox_UserList").SelectedIndex = index;
            Field<TextBox>("textBox_Password").Text = password;
            Field<Button>("button_Login").PerformClick();
        }

        [Fact]
        public void DialogListsTheAccountsWithTextsFromTheLanguage()
        {
            FormDriver.ShowDialog(mForm, () =>
            {
                // The account the manager already has comes first and starts selected, followed by
                // the operator created in the constructor.
                Assert.Equal(new[] { "Manufacturer", "Olga" }, ListedUsers());
                Assert.Equal("Manufacturer", Field<ComboBox>("comboBox_UserList").Text);
                // These label and button texts come from the language file loaded in the
                // constructor.
                Assert.Equal("用户列表", Field<Label>("labelList").Text);
                Assert.Equal("用户密码", Field<Label>("labelPassword").Text);
                Assert.Equal("登录", Field<Button>("button_Login").Text);
                // The logo image is expected to load from AppPath.
                Assert.NotNull(Field<PictureBox>("pictureBox_AppLogo").Image);
            });
        }

        [Fact]
        public void ManufacturerLogsInWithTheDefaultPassword()
        {
            // Making the operator current first lets the last assert show that the login switched
            // the manager to account 0.
            mManager.CurrentUser = mOperator;

            DialogResult result = FormDriver.ShowDialog(mForm, () => Login(0, "0A1A2A3A4A5A"));

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(0, mManager.CurrentUser.ID);
        }

        [Fact]
        public void APasswordLessOperatorLogsInWithoutOne()
        {
            // Index 1 is the operator, which has no password, so an empty one is accepted and that
            // same object becomes current.
            DialogResult result = FormDriver.ShowDialog(mForm, () => Login(1, ""));

            Assert.Equal(DialogResult.OK, result);
            Assert.Same(mOperator, mManager.CurrentUser);
        }

        [Fact]
        public void AWrongPasswordIsShownAndChangesNoUser()
        {
            mManager.CurrentUser = mOperator;
            List<string> shown = null;
            bool stillOpen = false;

            DialogResult result = FormDriver.ShowDialog(mForm, () =>
            {
                // This password differs from the accepted one only in its last character; the
                // refusal comes as a message box, and the form must still be visible afterwards.
                shown = MessageBoxCloser.Run(() => Login(0, "0A1A2A3A4A5B"));
                stillOpen = mForm.Visible;
            });

            Assert.Contains(shown, t => t.Contains("Password is not correctly"));
            Assert.True(stillOpen);
            // The dialog ends only when FormDriver closes it, so the result is not OK and the
            // current user is left as it was.
            Assert.NotEqual(DialogResult.OK, result);
            Assert.Same(mOperator, mManager.CurrentUser);
        }

        [Fact]
        public void TheListSwitchesBetweenNamesAndIds()
        {
            FormDriver.ShowDialog(mForm, () =>
            {
                // Checking the ID option refills the list with account IDs and selects the first
                // entry again.
                Field<RadioButton>("radioButton_ShowID").Checked = true;
                Assert.Equal(new[] { "0", "2" }, ListedUsers());
                Assert.Equal(0, Field<ComboBox>("comboBox_UserList").SelectedIndex);
                Field<RadioButton>("radioButton_ShowName").Checked = true;
                Assert.Equal(new[] { "Manufacturer", "Olga" }, ListedUsers());
            });
        }

        [Fact]
        public void CloseGivesAbort()
        {
            // The close button ends the dialog with Abort, and the manager's current user stays
            // account 0.
            DialogResult result = FormDriver.ShowDialog(mForm, () => Field<Button>("button_Close").PerformClick());

            Assert.Equal(DialogResult.Abort, result);
            Assert.Equal(0, mManager.CurrentUser.ID);
        }
    }

    public class UserInfoFormTests
    {
        /// <summary>
        /// Fills every input of the account dialog; the job ID is built from the ID, so ID 5 gives
        /// J-5.
        /// </summary>
        private static void Fill(UserInfoForm form, string id, string name, UserLevel level, string password)
        {
            FormDriver.Field<TextBox>(form, "textBox_ID").Text = id;
            FormDriver.Field<TextBox>(form, "textBox_UserName").Text = name;
            FormDriver.Field<TextBox>(form, "textBox_JobID").Text = "J-" + id;
            FormDriver.Field<TextBox>(form, "textBox_Department").Text = "Inspection";
            FormDriver.Field<ComboBox>(form, "comboBox_Level").SelectedItem = level;
            FormDriver.Field<TextBox>(form, "textBox_Password").Text = password;
        }

        [Fact]
        public void OkReturnsTheAccountAsFilledIn()
        {
            var manager = new UserLoginManager();
            using (var form = new UserInfoForm { LoginUser = manager.CurrentUser, UserList = manager.UserList })
            {
                DialogResult result = FormDriver.ShowDialog(form, () =>
                {
                    Fill(form, "5", "Egon", UserLevel.Engineer, "engineer1");
                    FormDriver.Field<Button>(form, "button_OK").PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                UserAccount created = form.CreateUser;
                Assert.Equal((5, "Egon", "J-5", "Inspection", UserLevel.Engineer),
                    (created.ID, created.UserName, created.JobID, created.Department, created.Level));
                // The password comes back as the bytes of the typed text in the system default
                // encoding, not as a string.
                Assert.Equal(Encoding.Default.GetBytes("engineer1"), created.Password);
            }
        }

        [Fact]
        public void AnIdInUseOrAShortPasswordIsRefused()
        {
            var manager = new UserLoginManager();
            using (var form = new UserInfoForm { LoginUser = manager.CurrentUser, UserList = manager.UserList })
            {
                List<string> shown = null;
                bool stillOpen = false;
                DialogResult result = FormDriver.ShowDialog(form, () =>
                {
                    shown = MessageBoxCloser.Run(() =>
                    {
                        // Three refusals are expected in turn: an ID that is not a number, ID 0,
                        // which an existing account uses, and a 3-character password; the second
                        // message names the ID in use.
                        Fill(form, "seven", "Word", UserLevel.Operator, "");
                        FormDriver.Field<Button>(form, "button_OK").PerformClick();
                        Fill(form, "0", "Twin", UserLevel.Operator, "");
                        FormDriver.Field<Button>(form, "button_OK").PerformClick();
                        Fill(form, "6", "Short", UserLevel.Operator, "abc");
                        FormDriver.Field<Button>(form, "button_OK").PerformClick();
                    });
                    stillOpen = form.Visible;
                    FormDriver.Field<Button>(form, "button_Cancel").PerformClick();
                });

                Assert.Equal(3, shown.Count);
                Assert.Contains("ID was used", shown[1]);
                Assert.True(stillOpen);
                Assert.Equal(DialogResult.Cancel, result);
                // Cancel ends the dialog without an account, so CreateUser stays null.
                Assert.Null(form.CreateUser);
            }
        }

        [Fact]
        public void AnEngineerCreatesAccountsAtItsLevelOrBelowAndOnlyOperatorsWithoutPassword()
        {
            var manager = new UserLoginManager();
            var engineer = new UserAccount { ID = 3, UserName = "Egon", Level = UserLevel.Engineer };
            using (var form = new UserInfoForm { LoginUser = engineer, UserList = manager.UserList })
            {
                List<string> shown = null;
                bool stillOpen = false;
                FormDriver.ShowDialog(form, () =>
                {
                    // An engineer is offered only its own level and the operator level.
                    Assert.Equal(new object[] { UserLevel.Engineer, UserLevel.Operator },
                        FormDriver.Field<ComboBox>(form, "comboBox_Level").Items.Cast<object>().ToArray());
                    shown = MessageBoxCloser.Run(() =>
                    {
                        // An engineer-level account without a password is refused with a single
                        // message about the 6-character minimum, and the form stays open.
                        Fill(form, "7", "Ute", UserLevel.Engineer, "");
                        FormDriver.Field<Button>(form, "button_OK").PerformClick();
                    });
                    stillOpen = form.Visible;
                    // An operator without a password is accepted, and its Password stays null.
                    Fill(form, "8", "Otto", UserLevel.Operator, "");
                    FormDriver.Field<Button>(form, "button_OK").PerformClick();
                });

                Assert.Contains("Password needs 6 characters", shown.Single());
                Assert.True(stillOpen);
                Assert.Equal(UserLevel.Operator, form.CreateUser.Level);
                Assert.Null(form.CreateUser.Password);
            }
        }
    }

    public class PointMapControlTests : IDisposable
    {
        /// <summary>
        /// The client size fixes the space the map control gets, and the scale of 0.515 asserted
        /// below follows from it.
        /// </summary>
        private readonly Form mHost = new Form { ClientSize = new Size(548, 571) };
        private readonly PointMapControl mMap = new PointMapControl();
        private readonly MicDefectPoint mDefect1 = new MicDefectPoint { DefectID = 1 };
        private readonly MicDefectPoint mDefect2 = new MicDefectPoint { DefectID = 2 };
        private readonly PaintPanel mPanel1 = new PaintPanel();
        private readonly PaintPanel mPanel2 = new PaintPanel();

        public PointMapControlTests()
        {
            mHost.Controls.Add(mMap);
            // Showing the host and processing pending messages lets the control lay out before
            // InitMapSize runs.
            mHost.Show();
            Application.DoEvents();

            mMap.InitMapSize(1000, 500);
            mDefect1.SetPosition(201, 101);
            mDefect2.SetPosition(801, 401);
            mMap.AddDefectPointList(new List<MicDefectPoint> { mDefect1, mDefect2 });
            // Read against the asserted numbers, the arguments are an ID, x, y, width and height:
            // panel 1 is 200 by 100 map units at (100, 100).
            mPanel1.SetPosition(1, 100, 100, 200, 100);
            mPanel2.SetPosition(2, 500, 100, 200, 100);
            mMap.SetPanelList(new List<PaintPanel> { mPanel1, mPanel2 });
        }

        public void Dispose()
        {
            mHost.Close();
            mHost.Dispose();
        }

        /// <summary>
        /// The inner panel the map is drawn on, reached through its private field.
        /// </summary>
        private Panel MapPanel => FormDriver.Field<Panel>(mMap, "mShowMapPanel");

        private void Click(string button) => FormDriver.Field<ToolStripButton>(mMap, "toolStripButton_" + button).PerformClick();

        /// <summary>
        /// Calls the protected mouse-down and mouse-up handlers of that panel by reflection, so a
        /// click lands on an exact panel point without a real mouse.
        /// </summary>
        private void ClickMap(Point at)
        {
            var args = new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0);
            MethodInfo raise(string name) => typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
            raise("OnMouseDown").Invoke(MapPanel, new object[] { args });
            raise("OnMouseUp").Invoke(MapPanel, new object[] { args });
        }

        [Fact]
        public void InitMapSizeFitsTheMapAndScalesDefectsAndPanels()
        {
            // The map area is 515 x 571, so a 1000 x 500 map is fitted to its width: scale 0.515.
            Assert.Equal(new Size(515, 257), MapPanel.Size);
            // Panel values are scaled and truncated: 100 * 0.515 = 51.5 gives 51, 200 * 0.515
            // gives 103, and the map height of 500 * 0.515 = 257.5 gives 257.
            Assert.Equal(new Point(101, 50), mDefect1.ShowPoint);
            Assert.Equal(new Rectangle(101, 50, 6, 6), mDefect1.PointRect);
            Assert.Equal(new Point(51, 51), mPanel1.ShowPoint);
            Assert.Equal(new Size(103, 51), mPanel1.ShowSize);
        }

        [Fact]
        public void ZoomButtonsRescaleAndFitRestores()
        {
            // Each zoom step moves the scale by 0.05: zooming in gives 0.565, so 1000 becomes 565
            // and 500 becomes 282, and two steps out give 0.465, or 465 by 232.
            Click("ZoomIn");
            Assert.Equal(new Size(565, 282), MapPanel.Size);
            Assert.Equal(new Point(111, 55), mDefect1.ShowPoint);
            Assert.Equal(new Size(113, 56), mPanel1.ShowSize);

            Click("ZoomOut");
            Click("ZoomOut");
            Assert.Equal(new Size(465, 232), MapPanel.Size);
            Assert.Equal(new Point(92, 45), mDefect1.ShowPoint);

            // Moving the panel first shows that FitWind also puts it back at the origin, besides
            // restoring the scale of 0.515.
            MapPanel.Location = new Point(30, 40);
            Click("FitWind");
            Assert.Equal(new Size(515, 257), MapPanel.Size);
            Assert.Equal(Point.Empty, MapPanel.Location);
            Assert.Equal(new Point(101, 50), mDefect1.ShowPoint);
        }

        [Fact]
        public void ShowButtonsToggleDefectsPanelsAndBackground()
        {
            Click("ShowMicDefect");
            // The defect toggle has no public property, so its private flag is read.
            Assert.False(FormDriver.Field<bool>(mMap, "mShowMicDefect"));
            Click("ShowMicDefect");
            Assert.True(FormDriver.Field<bool>(mMap, "mShowMicDefect"));

            Click("PanelGrid");
            Assert.False(mMap.ShowPanel);
            Click("PanelGrid");
            Assert.True(mMap.ShowPanel);

            // The first click shows the image given to InputBackgroundImage, and the second click
            // removes it.
            var background = new Bitmap(10, 5);
            Assert.True(mMap.InputBackgroundImage(background));
            Click("ShowBackground");
            Assert.Same(background, MapPanel.BackgroundImage);
            Click("ShowBackground");
            Assert.Null(MapPanel.BackgroundImage);
        }

        [Fact]
        public void InEditModeAClickSelectsADefectOrAPanelAndTellsTheHost()
        {
            var defects = new List<int>();
            var panels = new List<int>();
            // Panel 1 starts selected, so clicking inside panel 2 must move the selection away
            // from it.
            Assert.True(mPanel1.IsSelect);
            mMap.Edit = true;
            mMap.ShowMicDefectInfoDel = defects.Add;
            mMap.ShowPanelInfoDel = panels.Add;

            // The click lands 3 pixels right of and below the defect's shown point, inside its 6
            // by 6 rectangle, so only that defect is selected and reported.
            ClickMap(mDefect2.ShowPoint + new Size(3, 3));
            Assert.Equal(new[] { 2 }, defects);
            Assert.True(mDefect2.IsSelect);
            Assert.False(mDefect1.IsSelect);
            Assert.Empty(panels);

            // Another batch moves the selection back to the first point.
            Assert.True(mMap.AddDefectPointList(new List<MicDefectPoint> { new MicDefectPoint { DefectID = 3 } }));
            Assert.True(mDefect1.IsSelect);
            Assert.False(mDefect2.IsSelect);

            // Inside panel 2, away from every defect.
            ClickMap(mPanel2.ShowPoint + new Size(10, 10));
            Assert.Equal(new[] { 2 }, panels);
            Assert.True(mPanel2.IsSelect);
            Assert.False(mPanel1.IsSelect);
            // The defect list still holds only 2, so the panel click reported no defect.
            Assert.Equal(new[] { 2 }, defects);
        }
    }
}
