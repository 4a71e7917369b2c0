/*
 * Abstract contract for a machine: initialisation, homing, closing, attaching to a parent control,
 * and receiving the current user, language and system data.
 */
using System;
using System.Windows.Forms;
using VELNELIN.CommonLib;

namespace VELNELIN.CommonLib
{
    public abstract class MachineType
    {
        public abstract Form Splash { set; }

        public abstract ResStatus InitMachine();

        public abstract ResStatus MotionHome();

        public abstract void SetParent(Control ControlPanel);

        public abstract void SetUserInfo(UserAccount CurrentUser);

        public abstract void UpateLanguage(LanguageType Type);

        public abstract void SetSystemData();

        public abstract ResStatus Close();
    }
}
