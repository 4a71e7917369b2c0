/*
 * A borderless Windows Forms login dialog that lists the accounts held by a UserLoginManager in a
 * combo box, by name or by ID, and checks the typed password through that manager. Callers set
 * LoginManager, Language and AppPath before showing it, because Load reads all three. A successful
 * check stores the account in the manager's CurrentUser and ends with DialogResult.OK. Combo
 * positions are used directly as indices into UserList, so both must keep the same order.
 * mUpdateControl mutes the selection handler while code refills the combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace VELNELIN.CommonLib
{
    public class UserLoginForm : Form
    {
        /// <summary>
        /// True while the combo lists user names, false while it lists IDs; the radio handlers
        /// compare against it so they refill the list only when the mode really changes.
        /// </summary>
        private bool mIsShowName;

        #region Public Property

        /// <summary>
        /// Callback type taking the chosen account; SelectUserDel stores and returns it, and this
        /// form's shown code does not invoke it.
        /// </summary>
        public delegate void DelSelectUser(UserAccount user);

        /// <summary>
        /// Write-only; every handler reads UserList from it, so it must be set before Load.
        /// </summary>
        public UserLoginManager LoginManager { set { mLoginManager = value; } }
        public DelSelectUser SelectUserDel 
        {
            get { return mSelectUser; }
            set { mSelectUser = value; }
        }

        public MultiLangu Language { set { mLanguage = value; } }
        /// <summary>
        /// Joined to file names with plain concatenation, so the value needs its trailing directory
        /// separator.
        /// </summary>
        public string AppPath { set { mAppPath = value; } }

        #endregion
        #region private Property

        private UserLoginManager mLoginManager;
        /// <summary>
        /// Account picked in the combo or matched at login; copied to CurrentUser only after a
        /// passing check.
        /// </summary>
        private UserAccount mCurrent;
        /// <summary>
        /// While true, comboBox_UserList_SelectedIndexChanged returns at once, so programmatic
        /// fills and selections do not change mCurrent.
        /// </summary>
        private bool mUpdateControl;
        private MultiLangu mLanguage;
        private string mAppPath;
        private DelSelectUser mSelectUser;

        #endregion
        #region Initial
        public UserLoginForm()
        {
            InitializeComponent();
            mUpdateControl = false;
            mIsShowName = true;
        }
        #endregion

        #region Event Process

        private void UserLoginForm_Load(object sender, EventArgs e)
        {
            // Muted first, because adding items and assigning Text below can raise
            // SelectedIndexChanged.
            mUpdateControl = true;

            pictureBox_AppLogo.Image = Image.FromFile(mAppPath + "AppLogoFont.png");

            Image bmp = System.Drawing.Image.FromFile(mAppPath + "AppIcon.ico");
            // The .ico is loaded as an Image, cast to Bitmap and turned into an icon handle for
            // the window icon.
            this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)bmp).GetHicon());

            // Each label is built by concatenating two localized words from mLanguage.
            labelList.Text = mLanguage.User + mLanguage.List;
            labelPassword.Text = mLanguage.User + mLanguage.Password;
            button_Login.Text = mLanguage.Login;

            foreach (UserAccount user in mLoginManager.UserList)
            {
                comboBox_UserList.Items.Add(user.UserName);
            }
            // Preselects the manager's CurrentUser by matching ID; CurrentUser is read on every
            // pass, so it must be non-null, and with no match the combo keeps no selection.
            foreach (UserAccount user in mLoginManager.UserList)
            {
                if (mLoginManager.CurrentUser.ID == user.ID)
                {
                    comboBox_UserList.Text = user.UserName;
                }
            }

            mUpdateControl = false;
        }

        private void comboBox_UserList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mUpdateControl) return;
            // Equal counts are taken to mean combo index i is UserList[i]; otherwise a message is
            // shown and mCurrent keeps its old value.
            if (comboBox_UserList.Items.Count == mLoginManager.UserList.Count)
            {
                mCurrent = mLoginManager.UserList[comboBox_UserList.SelectedIndex];
            }
            else
            {
                MessageBox.Show("User data is wrong");
            }
        }

        /// <summary>
        /// Switching radios raises CheckedChanged on both buttons; the mIsShowName guard lets only
        /// the one whose mode differs act. Setting SelectedIndex to 0 runs the selection handler,
        /// so mCurrent becomes UserList[0].
        /// </summary>
        private void radioButton_ShowName_CheckedChanged(object sender, EventArgs e)
        {
            if (!mIsShowName)
            {
                mIsShowName = true;
                comboBox_UserList.Items.Clear();
                foreach (UserAccount user in mLoginManager.UserList)
                {
                    comboBox_UserList.Items.Add(user.UserName);
                }
                comboBox_UserList.SelectedIndex = 0;
            }
        }

        private void radioButton_ShowID_CheckedChanged(object sender, EventArgs e)
        {
            if (mIsShowName)
            {
                mIsShowName = false;
                comboBox_UserList.Items.Clear();
                foreach (UserAccount user in mLoginManager.UserList)
                {
                    comboBox_UserList.Items.Add(user.ID.ToString());
                }
                comboBox_UserList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Finds the account whose ID equals that of UserList[SelectedIndex], stopping at the first
        /// match, so a selection must exist before Login is pressed.
        /// </summary>
        private void button_Login_Click(object sender, EventArgs e)
        {
            bool bExist = false;
            foreach (UserAccount user in mLoginManager.UserList)
            {
                if (user.ID == mLoginManager.UserList[comboBox_UserList.SelectedIndex].ID)
                {
                    bExist = true;
                    mCurrent = user;
                    break;
                }
            }
            if (bExist)
            {
                // An Operator whose stored Password is null logs in with no password typed and
                // skips CheckPassword.
                if (mCurrent.Level == UserLevel.Operator && mCurrent.Password == null)
                {
                    mLoginManager.CurrentUser = mCurrent;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (textBox_Password.Text != "" && textBox_Password.Text.Length >= 6)
                {
                    // The length rule counts characters, not bytes. Encoding.Default is the
                    // machine's ANSI code page, so "abc123" becomes 6 bytes.
                    byte[] password = Encoding.Default.GetBytes(textBox_Password.Text);
                    // The raw bytes of the text are checked; any ResStatus other than OK is a
                    // failure. Text shorter than 6 characters, such as "abc12", never reaches this
                    // call.
                    if (mLoginManager.CheckPassword(mCurrent, password) != ResStatus.OK)
                    {
                        MessageBox.Show("Password is not correctly");
                    }
                    else
                    {
                        mLoginManager.CurrentUser = mCurrent;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }else
                {
                    MessageBox.Show("Password is not correctly");
                }
            }
            else
                MessageBox.Show("No this account");
        }

        #region Useless
        /// <summary>
        /// The scan returns early on the selected account if it is an Operator or Engineer, so only
        /// other levels reach UserInfoForm.
        /// </summary>
        private void button_CreateUser_Click(object sender, EventArgs e)
        {
            bool bExist = false;
            UserAccount account;
            UserInfoForm infoForm = new UserInfoForm();
            foreach (UserAccount user in mLoginManager.UserList)
            {
                if (user.ID == mLoginManager.UserList[comboBox_UserList.SelectedIndex].ID)
                {
                    if (user.Level == UserLevel.Operator || user.Level == UserLevel.Engineer)
                    {
                        MessageBox.Show("Only Admin can create user");
                        return;
                    }
                    bExist = true;
                    mCurrent = user;
                }
            }
            if (bExist)
            {
                if (textBox_Password.Text != "" && textBox_Password.Text.Length >= 6)
                {
                    byte[] indexedPassword;
                    byte[] password = Encoding.Default.GetBytes(textBox_Password.Text);
                    // Each password byte is preceded by its position, so "ab" becomes {0, 'a', 1,
                    // 'b'}, twice the length; this form, not the raw bytes used at login, is what
                    // this method sends to CheckPassword.
                    indexedPassword = new byte[password.Length * 2];
                    for (int i = 0; i < password.Length; i++)
                    {
                        indexedPassword[i * 2] = (byte)i;
                        indexedPassword[i * 2 + 1] = password[i];
                    }
                    if (mLoginManager.CheckPassword(mCurrent, indexedPassword) != ResStatus.OK)
                    {
                        return;
                    }
                }
            }

            infoForm.LoginUser = mCurrent;
            infoForm.UserList = mLoginManager.UserList;
            infoForm.StartPosition = FormStartPosition.CenterScreen;

            if (infoForm.ShowDialog() == DialogResult.OK)
            {
                account = infoForm.CreateUser;
                if (mLoginManager.CreateAccount(account) == ResStatus.OK)
                {
                    // Refills the combo in the current display mode with the handler muted, then
                    // reselects mCurrent by assigning Text in the matching format.
                    mUpdateControl = true;
                    comboBox_UserList.Items.Clear();
                    if (mIsShowName)
                    {
                        foreach (UserAccount user in mLoginManager.UserList)
                        {
                            comboBox_UserList.Items.Add(user.UserName);
                        }
                    }
                    else
                    {
                        foreach (UserAccount user in mLoginManager.UserList)
                        {
                            comboBox_UserList.Items.Add(user.ID.ToString());
                        }
                    }
                    foreach (UserAccount user in mLoginManager.UserList)
                    {
                        if (mCurrent.ID == user.ID)
                        {
                            if (mIsShowName)
                            {
                                comboBox_UserList.Text = user.UserName;
                            }
                            else
                            {
                                comboBox_UserList.Text = user.ID.ToString();
                            }
                        }
                    }

                    mUpdateControl = false;
                }
                // The account file is rewritten only when it already exists: it is deleted, then
                // AccessAccount saves the manager's accounts to the same path.
                string fileName = System.Windows.Forms.Application.StartupPath + "\\SystemConfig\\UserSet.usr";
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                    AccessAccount access = new AccessAccount();
                    access.SaveAccount(fileName, mLoginManager);
                }
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {

        }

        private void button_Edit_Click(object sender, EventArgs e)
        {

        }
        #endregion


        private void button_Close_Click(object sender, EventArgs e)
        {
            // Abort lets the caller tell closing apart from a successful login, which returns OK.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void textBox_Password_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is on, so Enter reaches this handler from any control. It repeats the Login
        /// check without the passwordless Operator path and without a break, so the last account
        /// with the matching ID wins. It assigns DialogResult without calling Close; on a form
        /// shown with ShowDialog, that assignment alone ends the dialog.
        /// </summary>
        private void UserLoginForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                bool bExist = false;
                foreach (UserAccount user in mLoginManager.UserList)
                {
                    if (user.ID == mLoginManager.UserList[comboBox_UserList.SelectedIndex].ID)
                    {
                        bExist = true;
                        mCurrent = user;
                    }
                }
                if (bExist)
                {
                    if (textBox_Password.Text != "" && textBox_Password.Text.Length >= 6)
                    {
                        byte[] password = Encoding.Default.GetBytes(textBox_Password.Text);
                        if (mLoginManager.CheckPassword(mCurrent, password) != ResStatus.OK)
                        {
                            MessageBox.Show("Password is not correctly");
                        }
                        else
                        {
                            mLoginManager.CurrentUser = mCurrent;
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                        MessageBox.Show("Password is not correctly");
                }
                else
                    MessageBox.Show("No this account");
            }
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private ComboBox comboBox_UserList;
        private Button button_Login;
        private Label labelList;
        private Label labelPassword;
        private TextBox textBox_Password;
        private PictureBox pictureBox_AppLogo;
        private PictureBox pictureBox_ShowLogin;
        private Button button_Close;
        private RadioButton radioButton_ShowName;
        private RadioButton radioButton_ShowID;

        /// <summary>
        /// Disposes designer components before the base Form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. DropDownList style limits the combo to its items, so assigning Text in
        /// Load selects an existing entry. Name starts checked, matching mIsShowName's initial
        /// true. KeyPreview is on, and button_Login is the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserLoginForm));
            this.comboBox_UserList = new System.Windows.Forms.ComboBox();
            this.button_Login = new System.Windows.Forms.Button();
            this.labelList = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.pictureBox_AppLogo = new System.Windows.Forms.PictureBox();
            this.pictureBox_ShowLogin = new System.Windows.Forms.PictureBox();
            this.button_Close = new System.Windows.Forms.Button();
            this.radioButton_ShowName = new System.Windows.Forms.RadioButton();
            this.radioButton_ShowID = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AppLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ShowLogin)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox_UserList
            // 
            this.comboBox_UserList.DropDownHeight = 156;
            this.comboBox_UserList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UserList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_UserList.FormattingEnabled = true;
            this.comboBox_UserList.IntegralHeight = false;
            this.comboBox_UserList.Location = new System.Drawing.Point(106, 68);
            this.comboBox_UserList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_UserList.Name = "comboBox_UserList";
            this.comboBox_UserList.Size = new System.Drawing.Size(136, 28);
            this.comboBox_UserList.TabIndex = 0;
            this.comboBox_UserList.SelectedIndexChanged += new System.EventHandler(this.comboBox_UserList_SelectedIndexChanged);
            // 
            // button_Login
            // 
            this.button_Login.FlatAppearance.BorderSize = 0;
            this.button_Login.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.HotTrack;
            this.button_Login.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Highlight;
            this.button_Login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Login.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Login.Location = new System.Drawing.Point(267, 68);
            this.button_Login.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_Login.Name = "button_Login";
            this.button_Login.Size = new System.Drawing.Size(78, 67);
            this.button_Login.TabIndex = 3;
            this.button_Login.Text = "Login";
            this.button_Login.UseVisualStyleBackColor = true;
            this.button_Login.Click += new System.EventHandler(this.button_Login_Click);
            // 
            // labelList
            // 
            this.labelList.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelList.Location = new System.Drawing.Point(9, 70);
            this.labelList.Name = "labelList";
            this.labelList.Size = new System.Drawing.Size(92, 23);
            this.labelList.TabIndex = 7;
            this.labelList.Text = "UserList";
            this.labelList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPassword
            // 
            this.labelPassword.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelPassword.Location = new System.Drawing.Point(9, 112);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(92, 23);
            this.labelPassword.TabIndex = 8;
            this.labelPassword.Text = "Password";
            this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(106, 111);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(136, 26);
            this.textBox_Password.TabIndex = 1;
            this.textBox_Password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Password_KeyDown);
            // 
            // pictureBox_AppLogo
            // 
            this.pictureBox_AppLogo.Location = new System.Drawing.Point(64, 3);
            this.pictureBox_AppLogo.Name = "pictureBox_AppLogo";
            this.pictureBox_AppLogo.Size = new System.Drawing.Size(231, 44);
            this.pictureBox_AppLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_AppLogo.TabIndex = 12;
            this.pictureBox_AppLogo.TabStop = false;
            // 
            // pictureBox_ShowLogin
            // 
            this.pictureBox_ShowLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_ShowLogin.Image = Resource.Login;
            this.pictureBox_ShowLogin.Location = new System.Drawing.Point(3, 3);
            this.pictureBox_ShowLogin.Name = "pictureBox_ShowLogin";
            this.pictureBox_ShowLogin.Size = new System.Drawing.Size(30, 30);
            this.pictureBox_ShowLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_ShowLogin.TabIndex = 13;
            this.pictureBox_ShowLogin.TabStop = false;
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Close.BackgroundImage")));
            this.button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.FlatAppearance.BorderSize = 0;
            this.button_Close.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.HotTrack;
            this.button_Close.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Close.Location = new System.Drawing.Point(329, 3);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(25, 25);
            this.button_Close.TabIndex = 4;
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // radioButton_ShowName
            // 
            this.radioButton_ShowName.AutoSize = true;
            this.radioButton_ShowName.Checked = true;
            this.radioButton_ShowName.Location = new System.Drawing.Point(106, 145);
            this.radioButton_ShowName.Name = "radioButton_ShowName";
            this.radioButton_ShowName.Size = new System.Drawing.Size(60, 24);
            this.radioButton_ShowName.TabIndex = 5;
            this.radioButton_ShowName.TabStop = true;
            this.radioButton_ShowName.Text = "Name";
            this.radioButton_ShowName.UseVisualStyleBackColor = true;
            this.radioButton_ShowName.CheckedChanged += new System.EventHandler(this.radioButton_ShowName_CheckedChanged);
            // 
            // radioButton_ShowID
            // 
            this.radioButton_ShowID.AutoSize = true;
            this.radioButton_ShowID.Location = new System.Drawing.Point(182, 145);
            this.radioButton_ShowID.Name = "radioButton_ShowID";
            this.radioButton_ShowID.Size = new System.Drawing.Size(60, 24);
            this.radioButton_ShowID.TabIndex = 6;
            this.radioButton_ShowID.Text = "ID";
            this.radioButton_ShowID.UseVisualStyleBackColor = true;
            this.radioButton_ShowID.CheckedChanged += new System.EventHandler(this.radioButton_ShowID_CheckedChanged);
            // 
            // UserLoginForm
            // 
            this.AcceptButton = this.button_Login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(358, 178);
            this.Controls.Add(this.radioButton_ShowID);
            this.Controls.Add(this.radioButton_ShowName);
            this.Controls.Add(this.pictureBox_ShowLogin);
            this.Controls.Add(this.pictureBox_AppLogo);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelList);
            this.Controls.Add(this.button_Login);
            this.Controls.Add(this.comboBox_UserList);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UserLoginForm";
            this.Text = "UserLoginForm";
            this.Load += new System.EventHandler(this.UserLoginForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserLoginForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AppLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ShowLogin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
