/*
 * Base option page that tracks whether its settings changed and commits them only when flagged.
 * InitOption runs OnInitOption once. ShowOption sets the flag; HideOption and Cancel clear it.
 * Apply runs OnApply and raises OptionChanged only while the flag is set. Edits to
 * OptionProperties also set the flag.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using System.IO;

namespace WinForms.Forms
{
    using SystemKernel.OptionCard;
    using SystemKernel.Forms;
    using SystemKernel.Services;

    public class Option :  XtraUserControl, IOption
    {
        bool isChanged;
        bool initComplate = false;
        public Option()
        {
            OptionProperties = new Properties();
            OptionProperties.PropertyChanged += 
                delegate (object s, PropertyChangedEventArgs e)
                {
                    // The object casts make this a reference comparison, so equal values held in
                    // different objects still count as a change.
                    if ((object)e.NewValue != (object)e.OldValue)
                    {
                        isChanged = true;
                    }
                };
        }

        public void InitOption()
        {
            if (!initComplate)
            {
                OnInitOption();
                initComplate = true;
            }
        }

        public void ShowOption()
        {
            this.Visible = true;
            // Showing the page marks it changed, so the next Apply commits even if nothing was
            // edited.
            isChanged = true;
        }

        public void HideOption()
        {
            this.Visible = false;
            isChanged = false;
        }

        Properties properties;
        public Properties OptionProperties
        {
            get
            {
                return properties;
            }
            protected set
            {
                properties = value;
            }
        }

        protected virtual void OnInitOption()
        {
            isChanged = false;
        }

        public void Apply()
        {
            if (isChanged)
            {
                OnApply();
                // Raised after OnApply so listeners see the applied values. Clearing the flag
                // afterwards makes a repeated Apply do nothing until another change.
                OnOptionChanged(EventArgs.Empty);
                isChanged = false;
            }
        }

        protected virtual void OnApply()
        {
        }

        public void Cancel()
        {
            OnCancel();
            isChanged = false;
        }

        protected virtual void OnCancel()
        {
        }

        IWinForm mainForm;
        public IWinForm MainForm
        {
            get
            {
                return mainForm;
            }
            set
            {
                mainForm = value;
            }
        }

        public event EventHandler OptionChanged;
        protected virtual void OnOptionChanged(EventArgs e)
        {
            if (OptionChanged != null)
            {
                OptionChanged(this, e);
            }
        }

        public string OptionFile
        {
            get
            {
                string data = Path.Combine(Application.StartupPath, "data");
                if (!Directory.Exists(data))
                {
                    Directory.CreateDirectory(data);
                }

                // Named after the runtime type, so a subclass named GeneralOption maps to
                // data/GeneralOption.option. The data folder is created on any read where it is
                // missing.
                return Path.Combine(data, GetType().Name + ".option");
            }
        }

        public bool OptionEnabled
        {
            get { return true; }
        }
    }
}
