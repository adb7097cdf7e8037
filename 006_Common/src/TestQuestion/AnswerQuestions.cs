/*
 * Runs one questionnaire as a full-screen modal dialog. StartTest loads an ITest, can restore a
 * paused session, shows the current question, and returns the saved session key when the dialog
 * ends with OK. The options for each question are controls in layoutPanel. Checking one, by mouse
 * or key, can start timerAnswer, whose tick calls Forward to push an Answer onto the Answers stack
 * and move on; Backward pops that answer again. timer1 counts tenths of a second for the whole
 * test and for the current question, counting down when the test has a time limit. Finish runs a
 * WaitDialog that calls Save, which turns the stack into TestResult rows, stores them and sets
 * DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using Common.Controls;
using Data.DataModel;
using DevExpress.XtraEditors;
using SystemKernel.Authorization.Member;
using SystemKernel.Services;

namespace Common.TestQuestion
{
    /// <summary>
    /// The answer stack, both timers and the finished and cancel flags live on the form, so
    /// navigation, keyboard handling, the timers and saving all read and change this shared state.
    /// Derived forms customise it through the protected virtual On* hooks.
    /// </summary>
    public class AnswerQuestions : XtraForm, ITestWindow
    {
        /// <summary>
        /// Plays the time warning sound through winmm. hmod is passed as 0 because the sound is
        /// loaded from a file, not from a module resource.
        /// </summary>
        [DllImport("winmm.dll")]
        public static extern bool PlaySound(string pszSound, int hmod, int fdwSound);
        /// <summary>
        /// These are combined in the call to PlaySound. SND_FILENAME makes pszSound a file path,
        /// and SND_ASYNC returns at once so the timer tick is not held up while the sound plays.
        /// </summary>
        public const Int32 SND_FILENAME = 0x00020000;
        public const Int32 SND_ASYNC = 0x0001;

        /// <summary>
        /// 已选择的题目
        /// </summary>
        protected readonly Stack<Answer> Answers;

        #region 成员变量

        /// <summary>
        /// CancelTest sets this just before Close, so OnClosing asks for confirmation even when
        /// _finished is already true. OnClosing clears it whichever way the user answers.
        /// </summary>
        bool _cancel;
        /// <summary>
        /// Set when the last question is answered, a save succeeds or time runs out. It switches
        /// Next and Enter from Forward to Finish and suppresses the closing prompt. Backward clears
        /// it.
        /// </summary>
        private bool _finished;

        /// <summary>
        /// 每一题的题干
        /// </summary>
        readonly QuestionDescriptor _questionDescriptor;

        /// <summary>
        /// 考试完成是否自动提交
        /// </summary>
        private readonly bool _autoFinish;
        /// <summary>
        /// True labels options 1., 2., and so on; false labels them A., B. It stays false if the
        /// settings load throws before reaching it.
        /// </summary>
        private readonly bool _numberTitle;
        private SimpleButton btnPrev;
        private SimpleButton btnNext;
        private BindingSource bindingSource1;
        private TableLayoutPanel layoutPanel;
        private SimpleButton btnCancel;
        private Timer timer1;
        private ProgressBarControl testProgress;
        private SimpleButton btnPause;
        private PanelControl panelControl1;
        private LabelControl labelCaption;
        private PictureEdit pictureEdit1;
        private PanelControl panelControl2;
        protected DevExpress.Utils.ImageCollection checkImages;
        private LabelControl labelTime;
        private PanelControl panelControl3;
        private PanelControl panelControl4;
        private Timer timerAnswer;
        /// <summary>
        /// SetCurrentQuestion sets this to true for a moment on single-option questions and then
        /// restores the saved value.
        /// </summary>
        bool autoNext;
        private LabelControl labelCatagoryName;
        #endregion
        #region 属性

        /// <summary>
        /// 是否在一道题选择后自动进入下一题
        /// </summary>
        public bool AutoNext
        {
            get
            {
                return autoNext;
            }
            set
            {
                autoNext = value;
            }
        }

        Patient patient;
        /// <summary>
        /// 获取或设置当前测量的病人
        /// </summary>
        public Patient Patient
        {
            get
            {
                return patient;
            }
            set
            {
                patient = value;
            }
        }

        ITest testObject;
        /// <summary>
        /// 获取或设置当前测量的测量
        /// </summary>
        public ITest TestObject
        {
            get
            {
                return testObject;
            }
            set
            {
                testObject = value;
            }
        }
        /// <summary>
        ///  开始测量
        /// </summary>
        public string StartTest(ITest testObject, string patientTest)
        {
            // Order matters here: TimerType and TestTime must be set before a paused session is
            // restored, because the resume formula below depends on TimerType. With Time of 0 or
            // less, TimerType is left as it is and TestTime counts up from its current value.
            TestObject = testObject;
            PatientTest = patientTest;
            if (testObject.Time > 0)
            {
                TimerType = TimerMode.Surplus;
                // TestTime counts 100 ms ticks of timer1, so the limit is multiplied by ten: Time
                // 600 gives 6000 ticks to count down.
                TestTime = testObject.Time * 10;
            }
            OnStartTest();
            btnPrev.Enabled = testObject.AllowReturn;
            btnPause.Enabled = testObject.AllowPartSave;
            // The progress maximum is the number of questions. SetCurrentQuestion moves Position
            // for each question shown.
            testProgress.Properties.Maximum = testObject.Questions.Count;
            // One setting both shows the four bottom buttons and decides where the category name
            // goes: in the progress caption when the buttons are shown, otherwise in
            // labelCatagoryName.
            var showBottomTool = PropertySetting.GetProperty("AnswerOption", "AnswerOption.OptionButton", true);
            btnPause.Visible = btnCancel.Visible = btnNext.Visible = btnPrev.Visible = showBottomTool;

            if (showBottomTool)
            {
                // The braces are doubled so the formatted string still contains {0}, which the
                // progress bar fills with its position. With 20 questions in category X, this
                // gives 【X】进度：{0}/20.
                testProgress.Properties.DisplayFormat.FormatString = string.Format("【{1}】进度：{{0}}/{0}", testObject.Questions.Count, testObject.CategoryName);
            }
            else
            {
                labelCatagoryName.Text = string.Format("当前测量：{0}", testObject.CategoryName);
                testProgress.Properties.DisplayFormat.FormatString = string.Format("进度：{{0}}/{0}", testObject.Questions.Count);
            }
            // A non-empty key means resuming a paused session. Its elapsed time and saved choices
            // are loaded, and Answers is rebuilt, before the first question is shown.
            if (!string.IsNullOrWhiteSpace(patientTest))
            {
                var unFinishTest = TestOfPatient.GetTestOfPatient(patientTest);
                // On resume the stored AnswerTimes is in seconds: elapsed mode scales it by ten into
                // tenths, countdown mode subtracts it scaled by ten from the remaining tenths. Example:
                // Time 600 and 90 seconds answered gives 6000 - 900 = 5100 tenths left.
                TestTime = TimerType == TimerMode.Normal ? unFinishTest.AnswerTimes * 10 : TestTime - unFinishTest.AnswerTimes * 10;
                var unFinishTestResult = TestResult.GetUnFinishTestChooses(patientTest);
                OnLoadUnFinishTestResult(unFinishTestResult);
            }
            // Current is the question to show first. OnLoadUnFinishTestResult may have moved it to
            // the last restored question.
            SetCurrentQuestion(testObject.Current);
            // The key is returned only when the dialog ends with OK, which Save sets after a
            // successful store. Any other close returns an empty string.
            return ShowDialog() == DialogResult.OK ? PatientTest : string.Empty;
        }
        #region 测量计时器

        /// <summary>
        /// Counts timer1 ticks, which are tenths of a second: elapsed time in Normal mode, time
        /// left otherwise.
        /// </summary>
        int testTime;
        /// <summary>
        /// 获取测量时间
        /// </summary>
        public int TestTime
        {
            get
            {
                return testTime;
            }
            private set
            {
                testTime = value;
            }
        }
        /// <summary>
        /// Counts ticks spent on the current question. SetCurrentQuestion resets it, and Forward
        /// copies it into each Answer.
        /// </summary>
        int chooseTime = 0;
        /// <summary>
        /// 获取当前问题的测量时间
        /// </summary>
        public int ChooseTime
        {
            get
            {
                return chooseTime;
            }
            private set
            {
                chooseTime = value;
            }
        }
        #endregion
        #region size property

        public virtual int VisibleCount
        {
            get
            {
                // Counts enabled option controls. OnInitControlsForQuestion disables leftover
                // controls, so this is the number of options the keyboard handler can pick from.
                return layoutPanel.Controls.Cast<Control>().Count(control => control.Enabled);
            }
        }

        String patientTest;
        /// <summary>
        /// 开始聆询时生成
        /// </summary>
        public string PatientTest
        {
            get
            {
                return patientTest;
            }
            set
            {
                patientTest = value;
            }
        }
        /// <summary>
        /// 获取测试布局方式
        /// </summary>
        public virtual LayoutMode TestLayout
        {
            get
            {
                return LayoutMode.Horizontal;
            }
        }

        /// <summary>
        /// 获取测试类型
        /// </summary>
        public virtual TestMode TestType { get; set; }

        /// <summary>
        /// 设置题目计时类型：累加 or 倒计时
        /// </summary>
        public virtual TimerMode TimerType { get; set; }

        public TableLayoutPanel TableLayout
        {
            get
            {
                return layoutPanel;
            }
        }

        Font chooseFont;
        public Font ChooseFont
        {
            get { return chooseFont; }
            set { chooseFont = value; }
        }
        Color chooseColor;
        public Color ChooseColor
        {
            get { return chooseColor; }
            set { chooseColor = value; }
        }
        Font uiFont;
        public Font UIFont
        {
            get { return uiFont; }
            set { uiFont = value; }
        }
        Color uiColor;
        public Color UIColor
        {
            get { return uiColor; }
            set { uiColor = value; }
        }
        #endregion

       
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public AnswerQuestions()
        {
            Answers = new Stack<Answer>();
            InitializeComponent();

            // Sets the auto-advance delay in milliseconds. OnCheckedChanged copies it into
            // timerAnswer each time, replacing the designer value of 300.
            AnswerInterval = 200;
            SigleChooseAutoNext = true;
            _questionDescriptor = new QuestionDescriptor { Dock = DockStyle.Fill };
            panelControl4.Controls.Add(_questionDescriptor);
            // Keeps the top-docked panel exactly as tall as the question text control, so the
            // options area below grows and shrinks with the question.
            _questionDescriptor.SizeChanged += (s, e) =>
            {
                panelControl4.Height = _questionDescriptor.Height;
            };

            // Reads the per-user display settings, each with the current value as its default. If
            // any read throws, the reads after it are skipped, values already read are kept, and
            // AutoNext falls back to false.
            try
            {
                AutoNext = PropertySetting.GetProperty("AnswerOption", "AnswerOption.AutoNext", LoginUserInfo.LoginUser.UserId, false);
                ChooseFont = PropertySetting.GetProperty("AnswerOption", "AnswerOption.ChooseFont", LoginUserInfo.LoginUser.UserId, this.Font);
                ChooseColor = PropertySetting.GetProperty("AnswerOption", "AnswerOption.ChooseColor", LoginUserInfo.LoginUser.UserId, this.ForeColor);
                UIFont = PropertySetting.GetProperty("AnswerOption", "AnswerOption.TestUIFont", LoginUserInfo.LoginUser.UserId, this.labelCaption.Font);
                UIColor = PropertySetting.GetProperty("AnswerOption", "AnswerOption.TestUIColor", LoginUserInfo.LoginUser.UserId, this.labelCaption.ForeColor);
                _questionDescriptor.DescriptionFont = PropertySetting.GetProperty("AnswerOption", "AnswerOption.QuestionFont", LoginUserInfo.LoginUser.UserId, this._questionDescriptor.Font);
                _questionDescriptor.DescriptionColor = PropertySetting.GetProperty("AnswerOption", "AnswerOption.QuestionColor", LoginUserInfo.LoginUser.UserId, this._questionDescriptor.ForeColor);
                // These two use the overload without a user id, unlike the settings above.
                _autoFinish = PropertySetting.GetProperty("AnswerOption", "AnswerOption.AutoFinish", true);
                _numberTitle = PropertySetting.GetProperty("AnswerOption", "AnswerOption.NumberTitle", true);

                //初始化按钮字体，按钮字体不受程序存储字体
                //影响，在设置中可以单独指定
                btnCancel.Font = UIFont;
                btnPause.Font = UIFont;
                btnPrev.Font = UIFont;
                btnNext.Font = UIFont;
                labelCaption.Font = UIFont;
                labelTime.Font = UIFont;
                testProgress.Font = UIFont;
                labelCatagoryName.Font = UIFont;

                btnCancel.ForeColor = UIColor;
                btnPause.ForeColor = UIColor;
                btnPrev.ForeColor = UIColor;
                btnNext.ForeColor = UIColor;
                labelTime.ForeColor = UIColor;
            }
            catch
            {
                AutoNext = false;
            }
        }

        /// <summary>
        /// Because these overrides are sealed, the constructor's reads of Font and ForeColor as
        /// setting defaults always reach the base implementation.
        /// </summary>
        public sealed override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }

        public sealed override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }
        /// <summary>
        /// Runs on every close path. It asks for confirmation when the test is unfinished or a
        /// cancel is pending; answering no sets e.Cancel and keeps the form open.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            //当未完成测量是需要进行询问
            if (!_finished || _cancel)
            {
                if (!MessageService.AskQuestion("您确定要取消答题吗？"))
                {
                    e.Cancel = true;
                }
            }
            // Cleared after the prompt, so a refused cancel is not remembered for a later close.
            _cancel = false;
        }

        public void SetQuestionContent(string description)
        {
            _questionDescriptor.SetQuestionContent(description, null);
        }

        public void SetQuestionContent(string description, string imageFile)
        {
            _questionDescriptor.SetQuestionContent(description, imageFile);
        }

        /// <summary>
        /// 获取当前题的序号
        /// </summary>
        public int CurrentQuestionIndex
        {
            get
            {
                // The index comes from the progress bar, which SetCurrentQuestion sets from
                // TestObject.QuestionIndexOf.
                return testProgress.Position;
            }
        }

        /// <summary>
        /// 获取或设置选项是否可用
        /// </summary>
        public bool AnswerEnabled
        {
            get
            {
                return layoutPanel.Enabled;
            }
            set
            {
                layoutPanel.Enabled = value;
            }
        }

        #region 事件方法
        /// <summary>
        /// 当用户点击“下一题”时的事件方法
        /// </summary>
        private void BtnNextClick(Object sender, EventArgs e)
        {
            // After the last question, Next runs Finish instead of Forward, so pressing it again
            // saves.
            if (_finished)
            {
                Finish(true);
            }else
            Forward();
        }

        private void BtnPrevClick(Object sender, EventArgs e)
        {
            Backward();
        }
        private void BtnCancelClick(Object sender, EventArgs e)
        {
            // Setting DialogResult to Cancel makes StartTest return an empty string.
            CancelTest();
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// 退出测量
        /// </summary>
        protected void CancelTest()
        {
            _cancel = true;
            Close();
        }
        /// <summary>
        /// 按键时的事件方法
        /// </summary>
        protected void HeardTestKeyUp(Object sender, KeyEventArgs e)
        {
            // Handled at form level because KeyPreview is on. Key values are Windows virtual-key
            // codes: 27 Esc cancels, 113 F2 saves partially, 8 Backspace goes back, and 13 Enter
            // goes forward or finishes. Digits, letters and numpad digits pick options.
            if (e.KeyValue == 27)
            {
                //取消测量
                CancelTest();
                e.Handled = true;
            }
            else if (e.KeyValue == 113)
            {
                //暂特测量
                Finish(false);
                // Finish(false) leaves DialogResult OK only when the save succeeded. Only then is
                // the form marked finished and closed without the prompt.
                if (DialogResult == DialogResult.OK)
                {
                    _finished = true;
                    Close();
                }
            }
            else if (e.KeyValue == 8)
            {
                //返回
                Backward();
                e.Handled = true;
            }
            else if (e.KeyValue == 13)
            {
                if (_finished)
                {
                    Finish(true);
                }
                else
                Forward();
                e.Handled = true;
            }
            else if (((e.KeyValue > 48 && e.KeyValue < 58) || (e.KeyValue > 64 && e.KeyValue < 91)
                || (e.KeyValue > 96 && e.KeyValue < 106)))
            {
                // Keys 1-9 (49-57), A-Z (65-90) and numpad 1-9 (97-105) map to zero-based indexes.
                // The offsets are tried in this order, and the first result below VisibleCount
                // wins. With 4 options: '2' gives 50-49=1; 'C' gives 67-49=18, then 67-65=2;
                // numpad 3 gives 99-97=2. '9' gives 8, then 57-65=-8, which passes that test but
                // is rejected below.
                var index = -1;
                //选择题目
                if (e.KeyValue - 49 < VisibleCount)
                {
                    index = e.KeyValue - 49;
                }
                else if (e.KeyValue - 65 < VisibleCount)
                {
                    index = e.KeyValue - 65;
                }
                else if (e.KeyValue - 97 < VisibleCount)
                {
                    index = e.KeyValue - 97;
                }
                if (index >= 0)
                {
                    IChooseItem control;
                    // With a single control, that control is the target whatever index was typed.
                    // Otherwise the control at that position in the Controls collection is used.
                    if (layoutPanel.Controls.Count == 1)
                    {
                        control = layoutPanel.Controls[0] as IChooseItem;
                    }
                    else
                    {
                        control = layoutPanel.Controls[index] as IChooseItem;
                    }
                    if (control != null && control.Enabled)
                    {
                        // SelectedIndex also receives the typed index, which matters for the
                        // single-control case above.
                        control.Checked = true;
                        control.SelectedIndex = index;
                    }
                }
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        #endregion
        /// <summary>
        /// 当测试时间到后，提醒用户时的提示音
        /// </summary>
        private static void PlaySound()
        {
            // The path is relative to the working directory. SND_ASYNC makes the call return
            // immediately.
            PlaySound("Media\\Waring.wav", 0, SND_FILENAME | SND_ASYNC);
        }

        /// <summary>
        /// 测量计时事件方法
        /// </summary>
        private void OnTimeTick(Object sender, EventArgs e)
        {
            // Each tick, at the default 100 ms interval, adds one to the per-question counter and
            // moves TestTime by one tenth. The label shows hours TestTime/36000, minutes
            // TestTime/600, seconds TestTime/10%60 and tenths TestTime%10, followed by a literal
            // 0. TestTime 755 shows 00时01分15.50秒.
            ChooseTime += 1;
            if (TimerType == TimerMode.Normal)
            {
                TestTime += 1;
                labelTime.Text = string.Format("测量时间：{0:00}时{1:00}分{2:00}.{3:0}0秒",
                    TestTime / 60 / 60 / 10, TestTime / 60 / 10, TestTime / 10 % 60, TestTime % 10);
            }
            else
            {
                TestTime -= 1;
                labelTime.Text = string.Format("剩余时间：{0:00}时{1:00}分{2:00}.{3:0}0秒",
                    TestTime / 60 / 60 / 10, TestTime / 60 / 10, TestTime / 10 % 60, TestTime % 10);

                // Sounds a warning when exactly half or a third of the limit remains. Time 600
                // gives 6000 ticks, so it sounds at 3000 and at 2000. Exact equality relies on
                // TestTime moving by one per tick.
                if (TestTime == (TestObject.Time * 10) / 2 || TestTime == (TestObject.Time * 10) / 3)
                {
                    PlaySound();
                }
                // Acts only while the form is visible. It stops the clock, marks the test finished
                // so OnClosing does not prompt, and closes without calling Save.
                if (TestTime == 0 && Visible)
                {
                    timer1.Stop();
                    MessageService.ShowWarningFormatted("测量时间已到，您没有完成《{0}》测量，本次测量将终止。", TestObject.TestName);
                    _finished = true;
                    Close();
                }
            }
        }

        private void BtnPauseClick(object sender, EventArgs e)
        {
            // Partial save: isFinished is false, and Save passes it on to
            // QuestionCategory.SaveResult.
            Finish(false);
        }

        /// <summary>
        /// 上一步
        /// </summary>
        protected void Backward()
        {

            // TestObject steps back first and its previous question is shown; then the top answer
            // is dropped, and an empty stack is left alone. Clearing _finished restores the Next
            // caption, and the options locked on the last question are re-enabled.
            SetCurrentQuestion(TestObject.Prev());
            if (Answers.Count > 0)
            {
                Answers.Pop();
            }
            if (_finished)
            {
                _finished = false;
                btnNext.Text = "下一题(回车)";
            }
            AnswerEnabled = true;
        }

        /// <summary>
        /// 下一步
        /// </summary>
        protected void Forward()
        {
            // Builds one Answer from every enabled, checked control; every control in layoutPanel
            // is cast to IChooseItem here. A checked control with no TestItem tag, or a child
            // question whose Question is AsChoose, switches the display to that question and
            // returns without pushing anything.
            var answer = new Answer();
            foreach (IChooseItem control in layoutPanel.Controls)
            {
                if (!control.Enabled || !control.Checked) continue;
                var testItem = control.Tag as TestItem;
                if (testItem != null &&
                    (!testItem.IsChildQuestion || !testItem.Question.AsChoose))
                {
                    answer.Add(testItem);
                }
                else
                {
                    if (testItem != null) SetCurrentQuestion(testItem.Question);
                    return;
                }
            }
            // If nothing is checked, nothing is pushed and the same question stays on screen.
            if (answer.AnwserCount > 0)
            {
                //弹出至于栈顶的重复题目
                {
                    //完成后修改最后一题，或继续测量时重答停下的那一题，以新答案替换栈顶的答案
                    if (Answers.Count > 0 && Answers.Peek().Question.Equals(answer.Question))
                    {
                        Answers.Pop();
                    }
                }
                // ChooseTime is in ticks. Save later divides it evenly among the items chosen in
                // this answer.
                answer.ChooseTime = ChooseTime;
                Answers.Push(answer);
                OnPushAnswerAfter(answer);

                // On the last question, the options are locked and Next becomes 完成. With
                // AutoFinish on, Finish(true) saves at once; otherwise the next Next or Enter
                // press saves.
                if (TestObject.LastQuestion)
                {
                    AnswerEnabled = false;
                    btnNext.Text = "完成(回车)";
                    _finished = true;
                    if (_autoFinish)
                    {
                        Finish(_finished);
                    }
                }
                else
                {
                    btnNext.Text = "下一题(回车)";
                    _finished = false;
                    AnswerEnabled = true;
                    SetCurrentQuestion(TestObject.Next());
                }
            }
        }

        /// <summary>
        /// 完成测量。
        /// </summary>
        protected void Finish(bool finish)
        {
            // Finish closes the form after the wait dialog returns with a saved result; Save sets
            // _finished with it so OnClosing does not prompt unless a cancel is pending.
            EndWaiting();
            //并保存结果
            using (var wait = new WaitDialog(TestObject))
            {
                // Save runs through the WaitDialog's SaveHandle, and this form's own DialogResult,
                // which Save sets to OK on success, decides the outcome. If the save did not
                // succeed, the test clock restarts and the form stays open.
                wait.SaveHandle = Save;
                wait.Start(finish,TestObject.CategoryName);
                wait.ShowDialog();
                if (DialogResult != DialogResult.OK)
                {
                    timer1.Start();
                    return;
                }
                Close();
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        protected string Save(bool isFinished, ReportProgressHandler reportProgress)
        {
            // Stops the clock first so the stored time is final. Stack.ToArray lists the newest
            // answer first, so walking the array backwards writes results in answering order.
            try
            {
                //停止计时器
                timer1.Stop();
                var answerArray = Answers.ToArray();

                //保存数据
                var results = new List<TestResult>();
                for (int i = answerArray.Length - 1; i >= 0; i--)
                {
                    var items = answerArray[i].GetChoosesArray();
                    // Writes one row per chosen item. The answer's ticks are divided by the item
                    // count with integer division, so 45 ticks over 2 items gives 22 each.
                    results.AddRange(items.Select(item => new TestResult
                    {
                        QuestionChose = item.Id,
                        Test = TestObject.CategoryCode,
                        Patient = Patient.Id,
                        AnswerTime = answerArray[i].ChooseTime / items.Length,
                        Tag = answerArray[i].Tag
                    }));
                }

                // Converts to whole seconds: TestTime/10 in Normal mode, otherwise the limit minus
                // the seconds left. Time 600 with TestTime 5100 stores 600-510=90.
                var time = TimerType == TimerMode.Normal ? TestTime / 10 : TestObject.Time - TestTime / 10;
                    // The key returned by SaveResult replaces PatientTest, and StartTest later
                    // returns it.
                    PatientTest = QuestionCategory.SaveResult(PatientTest,time, isFinished, results.ToArray(), reportProgress);

                    Answers.Clear();
                    _finished = true;
                    // Setting DialogResult on this modal form also ends ShowDialog in StartTest
                    // with OK once control returns to the message loop.
                    DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On error, DialogResult is left unchanged, so Finish restarts the clock, and the
                // previous PatientTest is returned.
                LoggingService.Error(ex.Message, ex);
                MessageService.ShowError(ex.Message);
            }
            return PatientTest;
        }

        public bool SigleChooseAutoNext { get; set; }
        /// <summary>
        /// 设置当前需要显示的题目
        /// </summary>
        protected void SetCurrentQuestion(QuestionInfo question)
        {
            // A question with exactly one option is shown with that option checked and AutoNext
            // forced on. If the control raises CheckedChanged when Checked is set, an advance is
            // scheduled after AnswerInterval. The saved AutoNext is restored right after, because
            // OnCheckedChanged has already read it.
            if (question == null) return;
            if (question.Chooses.Count == 1 && SigleChooseAutoNext)
            {
                var auto = AutoNext;
                AutoNext = true;
                SetCurrentQuestion(question, 0);
                AutoNext = auto;
            }
            else
                SetCurrentQuestion(question, -1);
        }
        /// <summary>
        /// 设置当前需要显示的题目
        /// </summary>
        protected void SetCurrentQuestion(QuestionInfo question, int checkedIndex)
        {
            // ChooseTime restarts for every question shown. The hooks run in this order:
            // OnSetQuestion, the subject text, then either custom items or the default controls
            // from GetTestItems. A checkedIndex of -1 leaves all options unchecked.
            if (question == null) return;
            ChooseTime = 0;
            var index = TestObject.QuestionIndexOf(question);
            if (index >= 0)
            {
                testProgress.Position = index;
            }

            OnSetQuestion(question);
            OnSetQuestionSubject(question);
            if (!OnSetCustomTestItems(question))
            {
                TestItemCollection collection = GetTestItems(question);
                OnInitControlsForQuestion(collection);
            }
            if (checkedIndex >= 0)
            {
                CheckItem(checkedIndex);
            }
        }
        /// <summary>
        /// 获取获取数据源
        /// </summary>
        protected TestItemCollection GetTestItems(QuestionInfo question)
        {
            var items = new TestItemCollection();
            // If a question has children and none of them is AsChoose, the children themselves
            // become options: child questions, single choice, no score. Otherwise the question's
            // own chooses are listed with their scores and its Multiple flag. Picture paths
            // resolve under TestPictures/TestCode, and an empty path gives null.
            if (question.Children.Count > 0 && question.Children.Count(p => p.AsChoose) == 0)
                foreach (var quest in question.Children)
                {
                    items.Add(new TestItem
                    {
                        Id = quest.QuestionId,
                        PicturePath = string.IsNullOrWhiteSpace(quest.PicturePath) ? null
                        : Path.Combine("TestPictures", TestObject.TestCode, quest.PicturePath),
                        IsChildQuestion = true,
                        AllowMultiple = false,
                        Text = quest.QuestionName,
                        Question = quest
                    });
                }
            else
                foreach (var quest in question.Chooses)
                {
                    items.Add(new TestItem
                            {
                                Id = quest.ChooseId,
                                PicturePath = string.IsNullOrWhiteSpace(quest.PicturePath) ? null
                                : Path.Combine("TestPictures", TestObject.TestCode, quest.PicturePath),
                                Score = (int)quest.Score,
                                AllowMultiple = question.Multiple,
                                Text = quest.ChooseContent,
                                Question = question
                            });
                }
            return items;
        }

        /// <summary>
        /// 获取或设置行数
        /// </summary>
        public int Rows { get; set; }

        /// <summary>
        /// 初始化控件
        /// </summary>
        protected virtual void OnInitControlsForQuestion(TestItemCollection collection)
        {
            // Controls are reused from question to question. SuspendLayout and ResumeLayout
            // bracket the rebuild so the panel lays out once.
            layoutPanel.SuspendLayout();
            if (TestLayout == LayoutMode.Horizontal)
            {
                // Horizontal mode puts one item per row in column 0, with each row 100/count
                // percent high. Rows beyond the count are squashed to 0 and their controls
                // disabled, which is what VisibleCount relies on. With 5 rows left from an earlier
                // question and 3 items now, rows 0-2 get 33.3% each and rows 3-4 are hidden.
                layoutPanel.RowCount = collection.Count;

                for (int i = 0; i < collection.Count; i++)
                {
                    if (i > layoutPanel.RowStyles.Count - 1)
                    {
                        layoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
                    }
                    // A numeric-input control left over from a NUMBER question is removed when
                    // this item is not NUMBER, so a choice control is created for the row below.
                    if (!"NUMBER".Equals(collection[i].Question.ItemNo, StringComparison.OrdinalIgnoreCase) && layoutPanel.GetControlFromPosition(0, i) is InputNumberControl)
                    {
                        layoutPanel.Controls.Remove(layoutPanel.GetControlFromPosition(0, i));
                    }
                    if (layoutPanel.GetControlFromPosition(0, i) == null)
                    {
                        var control = OnCreateItemControl(collection[i]);

                        layoutPanel.Controls.Add(control, 0, i);
                    }
                    // Controls[i] is taken to be the control in row i, so the Controls order must
                    // match the row order.
                    OnSetControlProperty(collection[i], layoutPanel.Controls[i] as IChooseItem);
                    layoutPanel.RowStyles[i].Height = 100F / collection.Count;
                }
                for (int i = collection.Count; i < layoutPanel.RowStyles.Count; i++)
                {
                    layoutPanel.RowStyles[i].Height = 0;
                    layoutPanel.Controls[i].Enabled = false;
                }
            }
            else
            {
                // Grid mode undocks the panel and sizes it by hand, with Rows rows and enough
                // columns to hold all items.
                layoutPanel.Dock = DockStyle.None;
                layoutPanel.RowCount = Rows;
                while (layoutPanel.RowStyles.Count < Rows)
                {
                    layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100));
                    layoutPanel.RowStyles[1].Height = 100;
                }
                // Columns is count/Rows rounded up, plus one more if the count still does not
                // divide evenly. 6 items in 2 rows give 3 columns; 5 items in 2 rows give 3, then
                // 4.
                var columns = collection.Count % Rows == 0 ? collection.Count / Rows : collection.Count / Rows + 1;
                if (collection.Count % columns != 0) columns++;//获取每行的列数

                layoutPanel.ColumnCount = columns;
                // The panel width follows the first item's picture width plus 20 pixels per
                // column. The image is disposed as soon as its width has been read.
                if (collection.Count > 0 && File.Exists(collection[0].PicturePath))
                {
                    using (var image = Image.FromFile(collection[0].PicturePath))
                    {
                        TableLayout.Width = columns * (image.Width + 20);//防止控件控件大小变化
                    }
                }
                int maxHeight = 0;
                for (int i = 0; i < Rows; i++)
                {
                    for (int j = 0; j < columns; j++)
                    {
                        if (j > layoutPanel.ColumnStyles.Count - 1)
                        {
                            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                        }
                        // Item i*columns+j fills row i, column j; with 4 columns, row 1 column 2
                        // holds item 6. Cells past the last item are skipped.
                        if (i * columns + j >= collection.Count) break;

                        if (layoutPanel.GetControlFromPosition(j, i) == null)
                        {
                            var control = OnCreateItemControl(collection[i * columns + j]);
                            layoutPanel.Controls.Add(control, j, i);

                        }
                        var checkItem = layoutPanel.Controls[i * columns + j] as IChooseItem;
                        OnSetControlProperty(collection[i * columns + j], checkItem);

                        if (checkItem != null) maxHeight = maxHeight > checkItem.RealHeight ? maxHeight : checkItem.RealHeight;
                        layoutPanel.ColumnStyles[j].Width = 100F / columns;
                    }
                }
                // Centres the panel in its parent, clamped at 0 so a panel wider than its parent
                // starts at the left edge. Every row gets the tallest item's RealHeight, and the
                // panel height is Rows times that.
                layoutPanel.Left = (layoutPanel.Parent.Width - layoutPanel.Width) / 2;
                layoutPanel.Left = layoutPanel.Left < 0 ? 0 : layoutPanel.Left;
                layoutPanel.Top = 10;
                layoutPanel.Height = Rows * maxHeight;
                for (int i = 0; i < Rows; i++)
                {
                    layoutPanel.RowStyles[i].SizeType = SizeType.Absolute;
                    layoutPanel.RowStyles[i].Height = maxHeight;
                }
                // Columns beyond the current count are collapsed to width 0, and the controls at
                // those indexes are disabled.
                for (int j = columns; j < layoutPanel.ColumnStyles.Count; j++)
                {
                    layoutPanel.ColumnStyles[j].Width = 0;
                    if (j < layoutPanel.Controls.Count && layoutPanel.Controls[j] != null)
                    {
                        layoutPanel.Controls[j].Enabled = false;
                    }
                    if (columns + j >= layoutPanel.Controls.Count || layoutPanel.Controls[columns + j] == null) continue;
                    var control = layoutPanel.Controls[j];
                    if (control != null) control.Enabled = false;
                }
            }
            layoutPanel.ResumeLayout();
        }

        /// <summary>
        /// 面板大小改变时重新居中
        /// </summary>
        private void PanelControl2SizeChanged(object sender, EventArgs e)
        {
            // Re-centres only in grid mode; in Fill mode the docking positions the panel.
            if (layoutPanel.Dock == DockStyle.Fill) return;
            layoutPanel.Left = (layoutPanel.Parent.Width - layoutPanel.Width) / 2;
            layoutPanel.Left = layoutPanel.Left < 0 ? 0 : layoutPanel.Left;
        }
        /// <summary>
        /// 设置checkl项属性
        /// </summary>
        protected virtual void OnSetControlProperty(TestItem item, IChooseItem checkItem)
        {
            //基础属性
            checkItem.ChooseFont = this.ChooseFont;
            // Resets a reused control for a new item. RadioGroupIndex is -1 for multiple choice
            // and 0 for single choice. The control is unchecked, enabled and tagged with the item
            // that Forward and OnCheckedChanged read back.
            checkItem.ChooseColor = this.ChooseColor;
            checkItem.RadioGroupIndex = item.AllowMultiple ? -1 : 0;
            checkItem.Checked = false;
            checkItem.Enabled = true;
            checkItem.Tag = item;
            // The label prefix is character code 49 ('1') or 65 ('A') plus item.Index, so Index 2
            // gives '3.' or 'C.'.
            checkItem.SetChooseContent(string.Format("{0}.{1}", (char)((_numberTitle ? 49 : 65) + item.Index), item.Text), item.PicturePath);
            if (checkItem is InputNumberControl)
            {
                (checkItem as InputNumberControl).Focus();
                (checkItem as InputNumberControl).ChooseValue = 0;
                (checkItem as InputNumberControl).SelectText();
                (checkItem as InputNumberControl).MaxValue = item.Score;
            }
        }

        /// <summary>
        /// 当控件被创建是被调用，用户可重载此方法来自定义子控件
        /// </summary>
        protected virtual Control OnCreateItemControl(TestItem item)
        {
            // NUMBER in ItemNo, in any letter case, gives a numeric input control; anything else
            // gives a choice control. Every new control's CheckedChanged is wired to
            // OnCheckedChanged.
            IChooseItem control;
            if (item.Question.ItemNo.ToUpper().Equals("NUMBER"))
            {
                control = new InputNumberControl()
                {
                    Dock = DockStyle.Fill
                };
            }
            else
            {
                control = new ChooseItemControl()
                {
                    Dock = DockStyle.Fill,
                    HoverColor = Color.OrangeRed,
                };
            }
            control.CheckedChanged += OnCheckedChanged;

            return control as Control;
        }

        /// <summary>
        /// 设置当前题时被调用，用户可重载此方法来自定义题目
        /// </summary>
        protected virtual void OnSetQuestion(QuestionInfo question)
        {
        }

        /// <summary>
        /// 当Answer推入栈之后被调用，用户可重载此方法来自定义Answer
        /// </summary>
        protected virtual void OnPushAnswerAfter(Answer answer)
        {
        }

        /// <summary>
        /// 设置当前题的主题，可以重载方法
        /// </summary>
        protected virtual void OnSetQuestionSubject(QuestionInfo question)
        {
            // The text is position、prefix, name, suffix, with (多选) appended for multiple choice. A
            // child question shows its parent's name, a line break, then its own name indented.
            // Position is the progress bar's, which SetCurrentQuestion set just before this call.
            var description = string.Format("{0}、{1}{2}{3}" +
                        (question.Multiple ? "(多选)" : ""),
                        testProgress.Position,
                        TestObject.QuestionPrefix,
                        question.ParentQuestion == null ?
                        question.QuestionName : string.Format("{0}\n    {1}", question.ParentQuestion.QuestionName, question.QuestionName),
                        TestObject.QuestionSuffix);

            SetQuestionContent(description, string.IsNullOrWhiteSpace(question.PicturePath) ? null : Path.Combine("TestPictures", TestObject.TestCode, question.PicturePath));
        }

        /// <summary>
        /// 设置当前自定义子选项（如果有自定义子控件则调用此方法），
        /// （可自行生成控件和赋值，并逐一加入到layoutPanel.Controls中），
        /// 如果返回false则调用默认方法，否则使用自定义选项，同时调用此方法之后layoutPanel.Controls的个数应大于0。
        /// </summary>
        protected virtual bool OnSetCustomTestItems(QuestionInfo question)
        {
            // Returning true skips both GetTestItems and OnInitControlsForQuestion for this
            // question.
            return false;
        }

        /// <summary>
        /// Indexes Controls directly, so checkedIndex must be below its count. Controls that are
        /// not IChooseItem are skipped.
        /// </summary>
        protected virtual void CheckItem(int checkedIndex)
        {
            var control = layoutPanel.Controls[checkedIndex];
            if (control is IChooseItem)
            {
                (control as IChooseItem).Checked = true;
            }
        }
        /// <summary>
        /// 测量时首次显示前被调用
        /// </summary>
        protected virtual void OnStartTest()
        {
        }
        /// <summary>
        /// 当选项地选项状态被改变时，如果是单选题目，并且AutoNext==True时，如果该选项被选中则在AnswerInterval毫秒后自动提交
        /// </summary>
        protected virtual void OnCheckedChanged(object sender, EventArgs e)
        {
            // Unchecking is ignored. For a checked item: a numeric input on a one-option question
            // writes its value into that option's Score; a child question switches the display to
            // it; multiple choice waits for an explicit Next. Numeric input never auto-advances,
            // and nothing happens without AutoNext. Otherwise timerAnswer fires after
            // AnswerInterval, and the test clock pauses until then. A sender that is not
            // IChooseItem goes straight to the AutoNext check.
            var item = sender as IChooseItem;
            if (item!=null && !item.Checked) return;

            if (item != null)
            {
                var testItem = item.Tag as TestItem;
                if (testItem == null) return;
                if (testItem.Question.Chooses.Count == 1 && item is InputNumberControl)
                {
                    testItem.Question.Chooses[0].Score = (item as InputNumberControl).ChooseValue;
                }
                if (testItem.IsChildQuestion)
                {
                    SetCurrentQuestion(testItem.Question);
                    return;
                }

                if (testItem.Question.Multiple) return;
            }

            if (sender is InputNumberControl)
            {
                return;
            }

            if (!AutoNext)
            {
                return;
            }
            timerAnswer.Interval = AnswerInterval;
            timerAnswer.Start();
            Waiting();
        }

        /// <summary>
        /// Pauses the test clock while an auto-advance is pending; OnTimerAnswerTick restarts it.
        /// </summary>
        public void Waiting()
        {
            timer1.Stop();
        }
        /// <summary>
        /// Has no body. Finish and OnTimerAnswerTick call it as the counterpart to Waiting.
        /// </summary>
        public void EndWaiting()
        {

        }
        /// <summary>
        /// 设置控件可读
        /// </summary>
        public void SetReadonly(bool readOnly)
        {
            // Walks every grid cell by position, so controls outside RowCount by ColumnCount are
            // not touched.
            for (int i = 0; i < layoutPanel.RowCount; i++)
            {
                for (int j = 0; j < layoutPanel.ColumnCount; j++)
                {
                    var ctrl = layoutPanel.GetControlFromPosition(j, i) as IChooseItem;
                    if (ctrl != null)
                    {
                        ctrl.ReadOnly = readOnly;
                    }
                }
            }
        }

        /// <summary>
        /// 则是自动下一题的时间间隔（单位毫秒）
        /// </summary>
        public int AnswerInterval { get; set; }

        /// <summary>
        /// Stopped first so Forward runs once per check; the test clock paused by Waiting is then
        /// restarted.
        /// </summary>
        private void OnTimerAnswerTick(object sender, EventArgs e)
        {
            timerAnswer.Stop();
            Forward();
            timer1.Start();
            EndWaiting();
        }
        /// <summary>
        /// 完成时调用
        /// </summary>
        protected virtual void OnAnserFinish()
        {

        }
        /// <summary>
        /// 当加载未完成的测量的结果时被调用
        /// </summary>
        /// <param name="chooses">选择（key:Question,value:Choose）</param>
        protected virtual void OnLoadUnFinishTestResult(Dictionary<string, string> chooses)
        {
            // Rebuilds the stack from saved choices keyed by choose id. For each top-level
            // question, every key is looked up with GetQuestionByChoose. A match stores the result
            // id, becomes TestObject.Current and is pushed as a one-item Answer, so the last match
            // is the question StartTest shows next. A question with several saved keys gets
            // several Answers, and keys missing from its choose list are skipped after ResultId is
            // set.
            Answers.Clear();
            foreach (var question in TestObject.Questions)
            {
                foreach (var key in chooses.Keys)
                {
                    //作为题干
                    var item = question.GetQuestionByChoose(key);
                    if (item == null) continue;

                    item.ResultId = chooses[key];
                    var choose = item.Chooses.FirstOrDefault(p => p.ChooseId.Equals(key));

                    if (choose == null)
                    {
                        continue;
                    }

                    //当前题目
                    TestObject.Current = item;
                    //添加到
                    var answer = new Answer
                    {
                        new TestItem
                        {
                            Id = key,
                            Score = (int)choose.Score,
                            AllowMultiple = item.Multiple,
                            Text = choose.ChooseContent,
                            Question =item
                        }
                    };
                    Answers.Push(answer);

                }
            }
        }

        #region Components

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer container owns both timers, the image collection and the binding source, so
        /// disposing it releases them.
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
        /// timer1 is enabled here with the default 100 ms interval, so the clock runs from
        /// construction. KeyPreview sends key presses to HeardTestKeyUp before the focused control
        /// sees them. StartTest replaces the progress format and maximum set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnswerQuestions));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.testProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelCaption = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.checkImages = new DevExpress.Utils.ImageCollection(this.components);
            this.labelTime = new DevExpress.XtraEditors.LabelControl();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPause = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelCatagoryName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.timerAnswer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.testProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.OnTimeTick);
            // 
            // testProgress
            // 
            this.testProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.testProgress.EditValue = 1;
            this.testProgress.Location = new System.Drawing.Point(2, 82);
            this.testProgress.Name = "testProgress";
            this.testProgress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.testProgress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.testProgress.Properties.DisplayFormat.FormatString = "{0:N0}/187";
            this.testProgress.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.testProgress.Properties.Maximum = 5;
            this.testProgress.Properties.PercentView = false;
            this.testProgress.Properties.ShowTitle = true;
            this.testProgress.Size = new System.Drawing.Size(909, 37);
            this.testProgress.TabIndex = 4;
            // 
            // layoutPanel
            // 
            this.layoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.layoutPanel.ColumnCount = 1;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.layoutPanel.Location = new System.Drawing.Point(0, 0);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 1;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.Size = new System.Drawing.Size(909, 80);
            this.layoutPanel.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.testProgress);
            this.panelControl1.Controls.Add(this.labelCaption);
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 163);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(913, 121);
            this.panelControl1.TabIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.layoutPanel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(909, 80);
            this.panelControl2.TabIndex = 5;
            this.panelControl2.SizeChanged += new System.EventHandler(this.PanelControl2SizeChanged);
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCaption.Location = new System.Drawing.Point(47, 79);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(163, 36);
            this.labelCaption.TabIndex = 7;
            this.labelCaption.Text = "测量选项";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Common.Properties.Resources.S5_24x24;
            this.pictureEdit1.Location = new System.Drawing.Point(5, 79);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(35, 36);
            this.pictureEdit1.TabIndex = 6;
            // 
            // checkImages
            // 
            this.checkImages.ImageSize = new System.Drawing.Size(32, 32);
            this.checkImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("checkImages.ImageStream")));
            this.checkImages.Images.SetKeyName(0, "Snow_Occasional.png");
            this.checkImages.Images.SetKeyName(1, "Sunny.png");
            // 
            // labelTime
            // 
            this.labelTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTime.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelTime.Location = new System.Drawing.Point(0, 335);
            this.labelTime.Name = "labelTime";
            this.labelTime.Padding = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.labelTime.Size = new System.Drawing.Size(913, 34);
            this.labelTime.TabIndex = 7;
            this.labelTime.Text = "测量时间：(00时00分00秒)";
            // 
            // btnNext
            // 
            this.btnNext.AllowFocus = false;
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.Image = global::Common.Properties.Resources.forward;
            this.btnNext.Location = new System.Drawing.Point(697, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(211, 41);
            this.btnNext.TabIndex = 1;
            this.btnNext.TabStop = false;
            this.btnNext.Text = "下一题(回车)";
            this.btnNext.Click += new System.EventHandler(this.BtnNextClick);
            // 
            // btnPause
            // 
            this.btnPause.AllowFocus = false;
            this.btnPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPause.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnPause.Appearance.Options.UseFont = true;
            this.btnPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPause.Image = global::Common.Properties.Resources.pause;
            this.btnPause.Location = new System.Drawing.Point(263, 5);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(211, 41);
            this.btnPause.TabIndex = 1;
            this.btnPause.TabStop = false;
            this.btnPause.Text = "暂停答题(F2)";
            this.btnPause.Click += new System.EventHandler(this.BtnPauseClick);
            // 
            // btnCancel
            // 
            this.btnCancel.AllowFocus = false;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Image = global::Common.Properties.Resources.cancel;
            this.btnCancel.Location = new System.Drawing.Point(47, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(211, 41);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "删除(ESC)";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // btnPrev
            // 
            this.btnPrev.AllowFocus = false;
            this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrev.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnPrev.Appearance.Options.UseFont = true;
            this.btnPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrev.Image = global::Common.Properties.Resources.backward;
            this.btnPrev.Location = new System.Drawing.Point(480, 5);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(211, 41);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.TabStop = false;
            this.btnPrev.Text = "上一题(退格)";
            this.btnPrev.Click += new System.EventHandler(this.BtnPrevClick);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnNext);
            this.panelControl3.Controls.Add(this.btnPrev);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnPause);
            this.panelControl3.Controls.Add(this.labelCatagoryName);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 284);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(913, 51);
            this.panelControl3.TabIndex = 8;
            // 
            // labelCatagoryName
            // 
            this.labelCatagoryName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelCatagoryName.Location = new System.Drawing.Point(12, 12);
            this.labelCatagoryName.Name = "labelCatagoryName";
            this.labelCatagoryName.Size = new System.Drawing.Size(0, 14);
            this.labelCatagoryName.TabIndex = 7;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(913, 163);
            this.panelControl4.TabIndex = 9;
            // 
            // timerAnswer
            // 
            this.timerAnswer.Interval = 300;
            this.timerAnswer.Tick += new System.EventHandler(this.OnTimerAnswerTick);
            // 
            // AnswerQuestions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(913, 369);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.labelTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "AnswerQuestions";
            this.Text = "HeardTest";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HeardTestKeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.testProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
