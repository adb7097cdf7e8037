/*
 * Toggles the PatientPad side panel on the main form and reports whether it is showing as the menu
 * item's checked state.
 */
using SystemKernel.Plugins.Implement;
using SystemKernel.Plugins.Interface;
using Scale.Views.SidePad;

namespace Scale.Commands
{
    /// <summary>
    /// 患者列表：显示或隐藏患者列表停靠窗口，按钮按下表示停靠窗口正在显示
    /// </summary>
    public class PatientPadCommand : AbstractCommand
    {
        protected override void OnRun()
        {
            if (Ower.MainForm.IsSidePanelShow(typeof(PatientPad)))
                Ower.MainForm.HideSidePanel(typeof(PatientPad));
            else
                Ower.MainForm.ShowSidePanel(typeof(PatientPad));
        }

        public override BehaviorCondition Condition
        {
            get
            {
                BehaviorCondition condition = base.Condition;
                // The Ower null check lets Condition be read before an owner is set; OnRun has no
                // such check.
                condition.MenuChecked = Ower != null && Ower.MainForm.IsSidePanelShow(typeof(PatientPad));
                return condition;
            }
        }
    }
}
