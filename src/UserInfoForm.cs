/*
 * Collects the fields of a new account in a dialog and validates them before building a
 * UserAccount. The Load handler fills the level list from LoginUser. The OK handler checks the ID
 * against UserList and then checks the password length. Only when every check passes does it store
 * the account and close with OK. Cancel closes with no account built. LoginUser is read at Load
 * and UserList at OK, and either one left null turns off its check.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace VELNELIN.CommonLib
{
    /// <summary>
    /// Dialog that fills in a new account. LoginUser and UserList must be set before the form is
    /// shown; after DialogResult OK, CreateUser holds the new account.
    /// </summary>
    public class UserInfoForm : Form
    {
        #region Public Property

        /// <summary>
        /// The logged-in account; the level list offers its level and the lower ones.
        /// </summary>
        public UserAccount LoginUser { set { mLoginUser = value; } }

        /// <summary>
        /// The existing accounts; an ID already among them is refused.
        /// </summary>
        public List<UserAccount> UserList { set { mUserList = value; } }

        /// <summary>
        /// The account built by OK.
        /// </summary>
        public UserAccount CreateUser { get { return mCreateUser; } }

        #endregion
        #region private Property

        private UserAccount mLoginUser;
        private List<UserAccount> mUserList;
        private UserAccount mCreateUser;

        #endregion
        #region Initial
        public UserInfoForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Process

        private void UserInfoForm_Load(object sender, EventArgs e)
        {
            comboBox_Level.Items.Clear();
            foreach (UserLevel level in Enum.GetValues(typeof(UserLevel)))
            {
                // UserLevel values rise as rank falls (Manufacturer 0, Operator 2), so level >=
                // the login level keeps that level and the ones below it. For example, an Engineer
                // sees Engineer and Operator, and with no LoginUser every level is listed.
                if (mLoginUser == null || level >= mLoginUser.Level)
                    comboBox_Level.Items.Add(level);
            }
            // Operator has the highest value and always passes the filter, so the list is never
            // empty and the last entry preselected is always Operator.
            comboBox_Level.SelectedIndex = comboBox_Level.Items.Count - 1;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            int id;
            // A non-numeric ID returns here with the dialog still open and nothing built.
            if (!int.TryParse(textBox_ID.Text, out id))
            {
                MessageBox.Show("ID is not a number");
                return;
            }
            // Only the ID is compared, so a repeated user name is accepted.
            if (mUserList != null && mUserList.Exists(user => user.ID == id))
            {
                MessageBox.Show("ID was used");
                return;
            }
            // An empty password is kept as null, the password-less account the login lets in for
            // an Operator only; any other password, or any other level, needs the same 6
            // characters that the login button checks.
            if ((textBox_Password.Text != "" || (UserLevel)comboBox_Level.SelectedItem != UserLevel.Operator)
                && textBox_Password.Text.Length < 6)
            {
                MessageBox.Show("Password needs 6 characters at least");
                return;
            }

            UserAccount account = new UserAccount();
            account.ID = id;
            account.UserName = textBox_UserName.Text;
            account.JobID = textBox_JobID.Text;
            account.Department = textBox_Department.Text;
            account.Level = (UserLevel)comboBox_Level.SelectedItem;
            // The stored bytes come from Encoding.Default, so any later comparison must encode the
            // typed text the same way.
            account.Password = textBox_Password.Text == "" ? null : Encoding.Default.GetBytes(textBox_Password.Text);
            // mCreateUser is assigned only here, after every check, so CreateUser stays null after
            // Cancel or a refused OK.
            mCreateUser = account;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private Label labelID;
        private Label labelUserName;
        private Label labelJobID;
        private Label labelDepartment;
        private Label labelLevel;
        private Label labelPassword;
        private TextBox textBox_ID;
        private TextBox textBox_UserName;
        private TextBox textBox_JobID;
        private TextBox textBox_Department;
        private ComboBox comboBox_Level;
        private TextBox textBox_Password;
        private Button button_OK;
        private Button button_Cancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out six labels on the left at 32-pixel steps, with an input beside each in tab
        /// order 0 to 5, followed by OK and Cancel. AcceptButton and CancelButton tie Enter and Esc
        /// to the two handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelID = new System.Windows.Forms.Label();
            this.labelUserName = new System.Windows.Forms.Label();
            this.labelJobID = new System.Windows.Forms.Label();
            this.labelDepartment = new System.Windows.Forms.Label();
            this.labelLevel = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBox_ID = new System.Windows.Forms.TextBox();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.textBox_JobID = new System.Windows.Forms.TextBox();
            this.textBox_Department = new System.Windows.Forms.TextBox();
            this.comboBox_Level = new System.Windows.Forms.ComboBox();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.labelID.Location = new System.Drawing.Point(9, 12);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(92, 23);
            this.labelID.Text = "ID";
            this.labelID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelUserName.Location = new System.Drawing.Point(9, 44);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(92, 23);
            this.labelUserName.Text = "UserName";
            this.labelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelJobID.Location = new System.Drawing.Point(9, 76);
            this.labelJobID.Name = "labelJobID";
            this.labelJobID.Size = new System.Drawing.Size(92, 23);
            this.labelJobID.Text = "JobID";
            this.labelJobID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDepartment.Location = new System.Drawing.Point(9, 108);
            this.labelDepartment.Name = "labelDepartment";
            this.labelDepartment.Size = new System.Drawing.Size(92, 23);
            this.labelDepartment.Text = "Department";
            this.labelDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelLevel.Location = new System.Drawing.Point(9, 140);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new System.Drawing.Size(92, 23);
            this.labelLevel.Text = "Level";
            this.labelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPassword.Location = new System.Drawing.Point(9, 172);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(92, 23);
            this.labelPassword.Text = "Password";
            this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // inputs
            // 
            this.textBox_ID.Location = new System.Drawing.Point(106, 12);
            this.textBox_ID.Name = "textBox_ID";
            this.textBox_ID.Size = new System.Drawing.Size(160, 26);
            this.textBox_ID.TabIndex = 0;
            this.textBox_UserName.Location = new System.Drawing.Point(106, 44);
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.Size = new System.Drawing.Size(160, 26);
            this.textBox_UserName.TabIndex = 1;
            this.textBox_JobID.Location = new System.Drawing.Point(106, 76);
            this.textBox_JobID.Name = "textBox_JobID";
            this.textBox_JobID.Size = new System.Drawing.Size(160, 26);
            this.textBox_JobID.TabIndex = 2;
            this.textBox_Department.Location = new System.Drawing.Point(106, 108);
            this.textBox_Department.Name = "textBox_Department";
            this.textBox_Department.Size = new System.Drawing.Size(160, 26);
            this.textBox_Department.TabIndex = 3;
            this.comboBox_Level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Level.Location = new System.Drawing.Point(106, 140);
            this.comboBox_Level.Name = "comboBox_Level";
            this.comboBox_Level.Size = new System.Drawing.Size(160, 28);
            this.comboBox_Level.TabIndex = 4;
            this.textBox_Password.Location = new System.Drawing.Point(106, 172);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(160, 26);
            this.textBox_Password.TabIndex = 5;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(106, 210);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 30);
            this.button_OK.TabIndex = 6;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(191, 210);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 30);
            this.button_Cancel.TabIndex = 7;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // UserInfoForm
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 252);
            this.Controls.Add(this.labelID);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.labelJobID);
            this.Controls.Add(this.labelDepartment);
            this.Controls.Add(this.labelLevel);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBox_ID);
            this.Controls.Add(this.textBox_UserName);
            this.Controls.Add(this.textBox_JobID);
            this.Controls.Add(this.textBox_Department);
            this.Controls.Add(this.comboBox_Level);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserInfoForm";
            this.Text = "UserInfo";
            this.Load += new System.EventHandler(this.UserInfoForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
