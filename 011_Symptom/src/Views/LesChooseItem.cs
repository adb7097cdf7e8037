/*
 * Runs a branching questionnaire inside one control, showing one GroupControl at a time once
 * SetChooseContent or a clear has hidden the rest. Checking an option either reveals the next
 * group named in _CheckVsGroups or, for an option in _EndChecks, finishes the item. Each checked
 * option with an entry in _Parameter multiplies the running _Score, which starts at 1. On
 * finishing, the product is written to the TestItem held in Tag, _Score is reset and
 * CheckedChanged is raised. Setting Checked to false clears every option and returns to the first
 * group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Controls;
using DevExpress.XtraEditors;

namespace Symptom.Views
{
    public partial class LesChooseItem : UserControl, IChooseItem
    {
        /// <summary>
        /// All option boxes in group order; SelectedIndex indexes into this array, so reordering it
        /// changes the indices callers see.
        /// </summary>
        CheckEdit[] _Checks;
        /// <summary>
        /// Groups whose visibility is switched so that one shows at a time; group1 is the starting
        /// group.
        /// </summary>
        GroupControl[] _Groups;
        /// <summary>
        /// Options that finish the item: the two first-group answers that skip the rest, and the
        /// four answers of the last group.
        /// </summary>
        CheckEdit[] _EndChecks;
        /// <summary>
        /// Multiplier applied to _Score when an option is checked. Options without an entry,
        /// check13 and check14, leave the score unchanged, and the zeros for check11, check12 and
        /// check41 make the final score 0.
        /// </summary>
        Dictionary<CheckEdit, int> _Parameter;
        /// <summary>
        /// Next group to show after each option is checked; check13 and check14 branch to different
        /// groups, and both of those lead on to group3.
        /// </summary>
        Dictionary<CheckEdit, GroupControl> _CheckVsGroups;
        /// <summary>
        /// Running product of the chosen multipliers; 1 is the neutral start, restored after each
        /// finish and on clearing.
        /// </summary>
        int _Score = 1;

        public LesChooseItem()
        {
            InitializeComponent();

            _Groups = new GroupControl[] {
                group1,
                group21,group22,
                group3,
                group4,
                group5
            };

            _Checks = new CheckEdit[] {
                check11,check12,check13,check14,
                check211,check212,check213,check214,
                check221,check222,
                check31,check32,
                check41,check42,check43,check44,check45,
                check51,check52,check53,check54
            };

            _EndChecks = new CheckEdit[] { 
                check11,check12,
                check51,check52,check53,check54
            };

            _Parameter = new Dictionary<CheckEdit, int>() { 
                { check11,0 },
                { check12,0 },
                { check211,1 },
                { check212,2 },
                { check213,3 },
                { check214,4 },
                { check221,1 },
                { check222,2 },
                { check31,1 },
                { check32,-1 },
                { check41,0 },
                { check42,1 },
                { check43,2 },
                { check44,3 },
                { check45,4 },
                { check51,1 },
                { check52,2 },
                { check53,3 },
                { check54,4 }
            };

            _CheckVsGroups = new Dictionary<CheckEdit, GroupControl>() { 
                { check13,group21 },
                { check14,group22 },
                { check211,group3 },
                {check212,group3},
                {check213,group3},
                {check214,group3},
                {check221,group3},
                {check222,group3},
                {check31,group4},
                {check32,group4},
                {check41,group5},
                {check42,group5},
                {check43,group5},
                {check44,group5},
                {check45,group5}
            };

            // Every option shares the same three handlers, so styling, scoring and navigation are
            // handled in one place.
            foreach(var check in _Checks)
            {
                check.MouseHover += new EventHandler(OnCheckMouseHover);
                check.MouseLeave += new EventHandler(OnCheckMouseLeave);
                check.CheckedChanged += new EventHandler(OnCheckedChanged);
            }
        }

        void OnCheckedChanged(object sender, EventArgs e)
        {
            CheckEdit check = sender as CheckEdit;

            if (check.Checked)
            {
                check.BackColor = Color.RoyalBlue;
                check.ForeColor = Color.White;
            }
            else
            {
                check.BackColor = Color.Transparent;
                check.ForeColor = this.ChooseColor;
            }

            // Only a check multiplies, not an uncheck. For example, check13, check212 (2), check32
            // (-1), check43 (2), check53 (3) gives 1×2×-1×2×3 = -12.
            if(check.Checked && _Parameter.ContainsKey(check))
            {
                _Score *= _Parameter[check];
            }

            //最后一步
            if (check.Checked && _EndChecks.Contains(check))
            {
                // Sets only the flag, because the setter clears options only for false; the
                // protected overload then copies the score out and raises the public event.
                Checked = true;
                this.OnCheckedChanged(e);
            }
            else if(check.Checked && _CheckVsGroups.ContainsKey(check))
            {
                //显示对应区域
                foreach(var group in _Groups)
                {
                    // Hides every other group, including the one just answered, so each answer
                    // moves the view forward one group.
                    group.Visible = group == _CheckVsGroups[check];
                }
            }
        }

        /// <summary>
        /// Hover colour applies only to unchecked options, so the white-on-blue styling of a
        /// checked option stays intact.
        /// </summary>
        void OnCheckMouseHover(object sender, EventArgs e)
        {
            CheckEdit check = sender as CheckEdit;
            if(!check.Checked)
            {
                check.ForeColor = this.HoverColor;
            }
        }

        void OnCheckMouseLeave(object sender, EventArgs e)
        {
            CheckEdit check = sender as CheckEdit;
            if (!check.Checked)
            {
                check.ForeColor = this.ChooseColor;
            }
        }

        public Color HoverColor { get; set; }

        #region IChooseItem 成员

        public bool Checked
        {
            get
            {
                return _Checked;
            }
            set
            {
                _Checked = value;
                // Clearing unchecks every option and starts again from the first group with a score of
                // 1; setting true changes only the flag.
                if(!value)
                {
                    // Each uncheck fires OnCheckedChanged with Checked false, which only restores
                    // colours; _Score is reset after the loop.
                    foreach(var check in _Checks)
                    {
                        check.Checked = value;
                    }
                    _Score = 1;
                    foreach(var group in _Groups)
                    {
                        group.Visible = group == group1;
                    }
                }
            }
        }

        public event EventHandler CheckedChanged;

        /// <summary>
        /// Expects Tag to hold a TestItem. The score is copied there and reset to 1 before
        /// listeners run, so CheckedChanged handlers find the final score on the item, not in this
        /// control.
        /// </summary>
        protected void OnCheckedChanged(EventArgs e)
        {
            TestItem item = Tag as TestItem;

            item.Score = _Score;
            _Score = 1;

            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);
            }
        }

        /// <summary>
        /// Reads the colour back from check11 alone; the setter recolours every option, checked or
        /// not.
        /// </summary>
        public Color ChooseColor
        {
            get
            {
                return check11.ForeColor;
            }
            set
            {
                foreach(var check in _Checks)
                {
                    check.ForeColor = value;
                }
            }
        }

        /// <summary>
        /// Setting this changes both the option text and the group caption fonts.
        /// </summary>
        public Font ChooseFont
        {
            get
            {
                return check11.Font;
            }
            set
            {
                foreach (var check in _Checks)
                {
                    check.Font = value;
                }

                foreach (var group in _Groups)
                {
                    group.AppearanceCaption.Font = value;
                }
            }
        }

        int _RadioGroupIndex;
        public int RadioGroupIndex
        {
            get
            {
                return _RadioGroupIndex;
            }
            set
            {
                _RadioGroupIndex = value;
            }
        }

        bool _Checked;
        bool _ReadOnly;
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
            }
        }

        public int RealHeight
        {
            get
            {
                return Height;
            }
        }

        /// <summary>
        /// Both arguments go unused here; the call just returns the view to the first group.
        /// </summary>
        public void SetChooseContent(string content, string picturePath)
        {
            foreach(var group in _Groups)
            {
                group.Visible = group == group1;
            }
        }

        private void LesChooseItem_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Returns the position in _Checks of the first checked option, or -1. Answered options
        /// stay checked as groups advance, so after a full path this is the earliest answer, for
        /// example 2 for check13.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < _Checks.Length; i++)
                {
                    if (_Checks[i].Checked) return i;
                }
                return -1;
            }
            set
            {
                if (value >= 0 && value < _Checks.Length)
                {
                    // Unchecking first makes CheckedChanged fire even if the option was already
                    // checked, so scoring and navigation run again.
                    _Checks[value].Checked = false;
                    _Checks[value].Checked = true;
                }
            }
        }

        #endregion
    }
}
