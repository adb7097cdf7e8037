using SystemKernel.Plugins.Implement;
using SystemKernel.Plugins.Interface;
using WinForms.Forms.SidePanels;

namespace WinForms.Commands
{
    /// <summary>
    /// 工作流程：显示或隐藏工作流程侧边栏，按钮按下表示侧边栏正在显示
    /// </summary>
    public class WorkflowPanelCommand : AbstractCommand
    {
        protected override void OnRun()
        {
            if (Ower.MainForm.IsSidePanelShow(typeof(WorkflowSidePanel)))
                Ower.MainForm.HideSidePanel(typeof(WorkflowSidePanel));
            else
                Ower.MainForm.ShowSidePanel(typeof(WorkflowSidePanel));
        }

        public override BehaviorCondition Condition
        {
            get
            {
                BehaviorCondition condition = base.Condition;
                condition.MenuChecked = Ower != null && Ower.MainForm.IsSidePanelShow(typeof(WorkflowSidePanel));
                return condition;
            }
        }
    }
}
