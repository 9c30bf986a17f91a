using System;
using System.ComponentModel;


namespace ESRI.Production.Defense.Engine.Classes
{
    /// <summary>
    /// noneValue is first, so default(ValueTypeEnum) is noneValue. Every constructor overwrites it.
    /// </summary>
    public enum ValueTypeEnum { noneValue, stringValue, intValue, doubleValue, booleanValue};

    public class Setting : INotifyPropertyChanged
    {
        /// <summary>
        /// new ValueTypeEnum() equals noneValue; this value only survives until a constructor runs.
        /// </summary>
        private ValueTypeEnum settingtype = new ValueTypeEnum();
        private string idname = string.Empty;
        private string displayname = string.Empty;
        private object valueobj = null;
        private bool enabled = true;

        /// <summary>
        /// Creates a Setting instance of type string
        /// </summary>
        /// <param name="lidname">The unique identifying name of the setting</param>
        /// <param name="ldisplayname">The display name of the setting (to be used as a label in a form)</param>
        /// <param name="lvalue">The string value of the setting</param>
        public Setting(string lidname, string ldisplayname, string lvalue)
        {
            // Fields are set directly, so construction raises no Value notification. Enabled goes
            // through its property, but no handler can be attached yet.
            this.idname = lidname;
            this.displayname = ldisplayname;
            this.valueobj = lvalue;
            this.settingtype = ValueTypeEnum.stringValue;
            this.Enabled = true;
        }

        /// <summary>
        /// Creates a Setting instance of type integer
        /// </summary>
        /// <param name="lidname">The unique identifying name of the setting</param>
        /// <param name="ldisplayname">The display name of the setting (to be used as a label in a form)</param>
        /// <param name="lvalue">The integer value of the setting</param>
        public Setting(string lidname, string ldisplayname, int lvalue)
        {
            this.idname = lidname;
            this.displayname = ldisplayname;
            this.valueobj = lvalue;
            this.settingtype = ValueTypeEnum.intValue;
            this.Enabled = true;

        }

        /// <summary>
        /// Creates a Setting instance of type double
        /// </summary>
        /// <param name="lidname">The unique identifying name of the setting</param>
        /// <param name="ldisplayname">The display name of the setting (to be used as a label in a form)</param>
        /// <param name="lvalue">The double value of the setting</param>
        public Setting(string lidname, string ldisplayname, double lvalue)
        {
            this.idname = lidname;
            this.displayname = ldisplayname;
            this.valueobj = lvalue;
            this.settingtype = ValueTypeEnum.doubleValue;
            this.Enabled = true;
        }

        /// <summary>
        /// Creates a Setting instance of type boolean
        /// </summary>
        /// <param name="lidname">The unique identifying name of the setting</param>
        /// <param name="ldisplayname">The display name of the setting (to be used as a label in a form)</param>
        /// <param name="lvalue">The boolean value of the setting</param>
        public Setting(string lidname, string ldisplayname, bool lvalue)
        {
            this.idname = lidname;
            this.displayname = ldisplayname;
            this.valueobj = lvalue;
            this.settingtype = ValueTypeEnum.booleanValue;
            this.Enabled = true;
        }


        /// <summary>
        /// SettingType is fixed by the constructor overload used and has no setter.
        /// </summary>
        public ValueTypeEnum SettingType
        {
            get { return this.settingtype; }
        }

        /// <summary>
        /// Uniqueness of IDName is not enforced by this class.
        /// </summary>
        public string IDName
        {
            get { return this.idname; }
        }

        public string DisplayName
        {
            get { return this.displayname; }
        }

        public object Value
        {
            get { return this.valueobj; }
            // Any object is accepted, and SettingType is neither checked nor updated. A string
            // assigned to an int setting leaves SettingType as intValue. The event fires even when
            // the value is unchanged.
            set { this.valueobj = value;  this.NotifyPropertyChanged("Value"); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value;  this.NotifyPropertyChanged("Enabled"); }
        }

         public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String propertyName) {
            if (PropertyChanged != null) {
                // The event is raised only when at least one handler is attached.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
