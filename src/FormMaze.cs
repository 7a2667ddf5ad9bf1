/*
 * Runs a maze-learning agent (bAg) in a window and paints its 5×5 grid with walls, the agent, the
 * goal and, for each cell, the action and value the network predicts there. A background thread
 * calls OnPredict repeatedly while runTest is set and asks the UI thread to repaint after every
 * refreshGap+1 steps; the Step, Reset, move and net buttons act on the same agent from the UI
 * thread. Agent steps, resets, moves and net changes are done inside lock(bAg), so the two threads
 * never run them at once. Track bar positions 0–20 are mapped to trainer settings by the Update
 * methods, restored from a JSON file at startup and saved when the form closes.
 */
using Neon;
using System;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TestMaze
{
    public partial class FormMaze : Form
    {
        public Thread thread;                    //< 쓰레드 핸들
        /// <summary>
        /// Loop condition of threadUpdate; clearing it also makes RefreshPanel return early, so no
        /// repaint is invoked while the thread is being stopped.
        /// </summary>
        public bool threadLived;                 //< 쓰레드 유지
        /// <summary>
        /// Toggled by the Run button; while false the worker only sleeps 10 ms per pass.
        /// </summary>
        public bool runTest;                      //< 테스트 실행여부
        /// <summary>
        /// Steps taken since the last repaint; touched only by the worker thread.
        /// </summary>
        public int refreshCount;                  //< 화면 갱신 프레임
        public MazeAgent bAg = new MazeAgent();   //< 에이전트
        public System.Random random = new Random();
        /// <summary>
        /// A repaint fires when refreshCount exceeds this, so with 100 the panel is redrawn once
        /// every 101 steps.
        /// </summary>
        public int refreshGap = 100;             //< 화면 갱신 간격

        public Pen dPen1 = new Pen(Color.Black, 1);        //< 일반선 그리기 펜
        /// <summary>
        /// Width 60 equals one cell (300 / 5), so a 60-long line drawn through a cell's centre
        /// fills that cell as a square.
        /// </summary>
        public Pen dPen2 = new Pen(Color.Black, 60);       //< 벽체 그리기 펜
        /// <summary>
        /// A 20-wide, 20-long line draws a 20×20 square marker; the goal pen works the same way.
        /// </summary>
        public Pen dPenA = new Pen(Color.Aqua, 20);         //< 에이전트 그리기 펜
        public Pen dPenB = new Pen(Color.Red, 20);          //< 목표점 그리기 펜
        public Font dFont = new Font("Courier New", 8);     //< 폰트
        public SolidBrush dBrush = new SolidBrush(Color.Black); //< 텍스트 출력 브러시

        //! 생성자
        public FormMaze()
        {
            // Controls must exist before LoadStatus sets the track bars, and Init runs before the
            // Update methods reach into bAg.dqn.mTrainer.
            InitializeComponent();
            bAg.Init();
            bAg.OnReset();
            // Safe to start before LoadStatus because runTest is still false, so the worker only
            // sleeps.
            threadStart();
            // If the status file can't be loaded, no Update method runs here and the labels keep
            // their designer text.
            LoadStatus();
        }

        //! 폼 갱신 스레드 시작
        void threadStart()
        {
            // Stops any earlier worker first so calling this twice never leaves two threads
            // stepping the agent.
            threadClose();
            threadLived = true;
            thread = new Thread(new ThreadStart(threadUpdate));
            thread.Start();
        }

        //! 폼 갱신 스레드 정지
        void threadClose()
        {
            threadLived = false;
            if (thread != null)
            {
                while (thread.Join(100) == false) Application.DoEvents();
                thread = null;
            }
        }

        //! 에이전트 업데이트 스레드
        void threadUpdate()
        {
            while (threadLived)
            {
                if (runTest)
                {
                    // Locked so a step never interleaves with Reset, Step, manual moves or net
                    // changes run from button handlers.
                    lock (bAg) bAg.OnPredict();
                    refreshCount++;

                    // Example: with refreshGap 100 the count reaches 101, is reset to 0, and the
                    // panel is repainted.
                    if (refreshCount > refreshGap)
                    {
                        refreshCount = 0;
                        RefreshPanel(panelMaze);
                    }
                }
                else Thread.Sleep(10);
            }
        }

        //! 화면 갱신 호출
        void RefreshPanel(Panel panel)
        {
            if (threadLived == false)
                return;

            if (panel.InvokeRequired)
            {
                var del = new Action<Panel>(RefreshPanel);
                // Invoke blocks the worker until the UI thread has repainted, which is why
                // threadClose keeps pumping messages while it waits.
                Invoke(del, new object[] { panel });
            }
            else panel.Refresh();
        }

        //! 상태정보 저장
        private void SaveStatus()
        {
            // Saves raw track bar positions (0–20) and the checkbox, not the derived parameters;
            // refreshGap is not saved.
            SimpleJSON.JSONClass rn = new SimpleJSON.JSONClass();
            rn.Add("param", new SimpleJSON.JSONClass());
            rn["param"].Add("random", checkBoxRandom.Checked);
            rn["param"].Add("random_rate", trackBarRandomRate.Value);
            rn["param"].Add("learning_rate", trackBarLearningRate.Value);
            rn["param"].Add("momentum", trackBarMomentum.Value);
            rn["param"].Add("batch_size", trackBarBatchSize.Value);
            rn["param"].Add("l2_decay", trackBarDecay.Value);
            rn["param"].Add("gamma", trackBarGamma.Value);
            rn["param"].Add("recent", trackBarRecent.Value);
            SimpleJSON.JsonIO.SaveJSON(@".\ststus.json", rn);
        }

        //! 상태정보 복구
        private void LoadStatus()
        {
            SimpleJSON.JSONNode rn;
            // If loading fails nothing changes; if the file lacks "param" the Update methods still
            // run with the current track bar values.
            if (SimpleJSON.JsonIO.LoadJSON(@".\ststus.json", out rn))
            {
                if(rn.ContainsKey("param"))
                {
                    checkBoxRandom.Checked = rn["param"]["random"].AsBool;
                    // A TrackBar throws if Value is set outside its 0–20 range.
                    trackBarRandomRate.Value = rn["param"]["random_rate"].AsInt;
                    trackBarLearningRate.Value = rn["param"]["learning_rate"].AsInt;
                    trackBarMomentum.Value = rn["param"]["momentum"].AsInt;
                    trackBarBatchSize.Value = rn["param"]["batch_size"].AsInt;
                    trackBarDecay.Value = rn["param"]["l2_decay"].AsInt;
                    trackBarGamma.Value = rn["param"]["gamma"].AsInt;
                    trackBarRecent.Value = rn["param"]["recent"].AsInt;
                }
                // Setting Value in code does not raise Scroll, so each Update method is called
                // explicitly to push the restored values into the agent and labels.
                UpdateRandomRate();
                UpdateLearningRate();
                UpdateMomentum();
                UpdateBatchSize();
                UpdateDecay();
                UpdateGamma();
                UpdateRecent();
            }
        }

        //! 라벨정보 갱신
        void UpdateInfo()
        {
            // Called from onPaintMaze, so these labels change only when the panel repaints.
            labelRefreshGap.Text = refreshGap.ToString();
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("Age: {0} ", bAg.dqn.age);
            sb.AppendFormat(", Hit: {0}  ", bAg.hitCount);
            labelInfo.Text = sb.ToString();
        }

        //! 임의값 수정
        void UpdateRandomRate()
        {
            // Position divided by 20 gives 0–1, e.g. 10 → 0.5; an unchecked box forces 0.
            bAg.randomRate = checkBoxRandom.Checked ? trackBarRandomRate.Value / 20.0 : 0.0;
            labelRandomValue.Text = bAg.randomRate.ToString("0.00");
        }

        //! 학습률 갱신
        void UpdateLearningRate()
        {
            var x_val = (double)trackBarLearningRate.Value;
            // The exponent reduces to −5x/20, so position 0 → 1, 10 → 10^−2.5 (about 0.00316) and
            // 20 → 0.00001, before IMath.SnapUnit is applied.
            var y_val = IMath.SnapUnit(Math.Pow(10.0, (1.0 - x_val / 20.0 - 1.0) * 5.0));
            var y_txt = IType.ToStringReal(y_val, 6);
            labelLearningRate.Text = string.Format("Learn R: {0}", y_txt);
            bAg.dqn.mTrainer.LearningRate = y_val;
        }

        //! 모멘텀 갱신
        void UpdateMomentum()
        {
            var x_val = (double)trackBarMomentum.Value;
            // Moving right lowers momentum: 0 → 1.0, 10 → 0.5, 20 → 0.
            var y_val = 1.0 - x_val / 20.0;
            var y_txt = IType.ToStringReal(y_val, 6);
            labelMomentum.Text = string.Format("Moment: {0}", y_txt);
            bAg.dqn.mTrainer.Momentum = y_val;
        }

        //! 배치 사이즈 갱신
        void UpdateBatchSize()
        {
            var x_val = (double)trackBarBatchSize.Value;
            // Quadratic in the position and truncated: 0 → 1, 10 → 0.25·79+1 = 20.75 → 20, 20 →
            // 80.
            var y_val = (double)(int)(x_val / 20.0 * (x_val / 20.0) * 79 + 1);
            var y_txt = IType.ToStringReal(y_val, 6);
            labelBatchSize.Text = string.Format("Batch SZ: {0}", y_txt);
            bAg.dqn.mTrainer.BatchSize = (int)y_val;
        }

        //! 망각률 갱신
        void UpdateDecay()
        {
            var x_val = (double)trackBarDecay.Value;
            // Same logarithmic mapping as the learning rate, from 1 at position 0 down to 0.00001
            // at 20.
            var y_val = IMath.SnapUnit(Math.Pow(10.0, (1.0 - x_val / 20.0 - 1.0) * 5.0));
            var y_txt = IType.ToStringReal(y_val, 6);
            labelDecay.Text = string.Format("Decay: {0}", y_txt);
            bAg.dqn.mTrainer.L2Decay = y_val;
        }

        //! 가치할인률 갱신
        void UpdateGamma()
        {
            var x_val = (double)trackBarGamma.Value;
            // Same mapping as momentum: 0 → 1.0, 10 → 0.5, 20 → 0.
            var y_val = 1.0 - x_val / 20.0;
            var y_txt = IType.ToStringReal(y_val, 6);
            labelGamma.Text = string.Format("Gamma: {0}", y_txt);
            bAg.dqn.gamma = y_val;
        }

        //! 복기개수 갱신
        void UpdateRecent()
        {
            // Ten per step, so 0–200; e.g. position 10 → 100.
            var x_val = trackBarRecent.Value * 10;
            var y_txt = IType.ToStringReal(x_val, 6);
            labelRecent.Text = string.Format("Recent: {0}", y_txt);
            bAg.dqn.recent_window = x_val;
        }

        //! 폼 종료시 호출
        private void onFormClosed(object sender, FormClosedEventArgs e)
        {
            // The worker is stopped before saving so it cannot invoke a repaint on a closing form.
            threadClose();
            SaveStatus();
        }

        //! 리셋버튼 이벤트
        private void onClickReset(object sender, EventArgs e)
        {
            lock (bAg) bAg.OnReset();
            panelMaze.Refresh();
        }

        //! 1스탭 동작
        private void onClickStep(object sender, EventArgs e)
        {
            lock (bAg) bAg.OnPredict();
            panelMaze.Refresh();
        }

        //! 에이전트 실행 토글
        private void onClickRun(object sender, EventArgs e)
        {
            // The worker sees the new value on its next loop pass.
            runTest = !runTest;
            buttonRun.Text = runTest? "Stop" : "Run";
        }

        //! 네트웍뷰 호출 이벤트
        private void onClickNetView(object sender, EventArgs e)
        {
            // Each click opens a new window showing bAg.dqn.mNet.
            var frm = new NeonForm.FormNeuroNet();
            frm.net = bAg.dqn.mNet;
            frm.Show();
        }

        //! 미로 화면 출력
        private void onPaintMaze(object sender, PaintEventArgs e)
        {
            // Six lines each way at 0, 60, … 300 px; the panel is 301 px so the last line stays
            // visible.
            for (int i = 0; i <= 5; i++)
            {
                var t = i * 300 / 5;
                e.Graphics.DrawLine(dPen1, new Point(0, t), new Point(300, t));
                e.Graphics.DrawLine(dPen1, new Point(t, 0), new Point(t, 300));
            }

            // 벽을 출력
            for (int i = 0; i < 5; i++) for (int j = 0; j < 5; j++)
            {
                // maze is indexed [row, column] and 1 marks a wall; a cell's centre is
                // column·60+30, row·60+30.
                if (bAg.maze[i, j] == 1)
                {
                    var x = j * 300 / 5 + 30;
                    var y = i * 300 / 5 + 30;
                    e.Graphics.DrawLine(dPen2, new Point(x - 30, y), new Point(x + 30, y));
                }
            }

            // 에이전트 위치를 출력
            {
                // nowPosX is the column and nowPosY the row, using the same centre formula.
                var x = bAg.nowPosX * 300 / 5 + 30;
                var y = bAg.nowPosY * 300 / 5 + 30;
                e.Graphics.DrawLine(dPenA, new Point(x - 10, y), new Point(x + 10, y));
            }

            // 목적지를 출력
            {
                var x = bAg.goalPosX * 300 / 5 + 30;
                var y = bAg.goalPosY * 300 / 5 + 30;
                e.Graphics.DrawLine(dPenB, new Point(x - 10, y), new Point(x + 10, y));
            }

            // 다음 유도선을 출력
            var tmp = new Point[] { new Point(-1, 0), new Point(1, 0), new Point(0, -1), new Point(0, 1) };
            // tmp maps a predicted action index 0–3 to a step of (−1,0), (1,0), (0,−1), (0,1);
            // screen y grows downward.
            for (int i = 0; i < 5; i++) for (int j = 0; j < 5; j++)
                {
                    var inputState = new double[5 * 5];
                    // One-hot state of 25 entries, e.g. row 2, column 3 sets index 13.
                    inputState[i * 5 + j] = 1;

                    var qq = bAg.dqn.GetPredict(inputState);
                    var ss = IType.ToStringReal(qq.reward, 3);
                    var x = j * 300 / 5 + 30;
                    var y = i * 300 / 5 + 30;
                    var t = tmp[qq.action];
                    // The tick runs from 20 to 30 px from the centre, ending at the cell edge in
                    // the predicted direction.
                    var ipt1 = new Point(x + t.X * 20, y + t.Y * 20);
                    var ipt2 = new Point(x + t.X * 30, y + t.Y * 30);
                    e.Graphics.DrawLine(dPen1, ipt1, ipt2);
                    // Offset left 15 and up 6 so the value text sits near the cell centre.
                    e.Graphics.DrawString(ss, dFont, dBrush, new Point(x - 15, y - 6));
                }

            UpdateInfo();
        }

        //! 스크롤바 이벤트 - 임의 값
        private void onScrollRandomRate(object sender, EventArgs e)
        {
            UpdateRandomRate();
        }

        //! 체크 상자 이벤트 - 임의
        private void onCheckedRandom(object sender, EventArgs e)
        {
            // Shares the slider's update because unchecking forces the rate to 0.
            UpdateRandomRate();
        }

        //! 스크롤바 이벤트 - 학습률
        private void onScroll_LearningRate(object sender, EventArgs e)
        {
            UpdateLearningRate();
        }

        //! 스크롤바 이벤트 - 모멘텀
        private void onScroll_Momentum(object sender, EventArgs e)
        {
            UpdateMomentum();
        }

        //! 스크롤바 이벤트 - 배치사이즈
        private void onScroll_BatchSize(object sender, EventArgs e)
        {
            UpdateBatchSize();
        }

        //! 스크롤바 이벤트 - 망각률
        private void onScroll_Decay(object sender, EventArgs e)
        {
            UpdateDecay();
        }

        //! 이동 버튼 이벤트 - Up
        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            // Manual moves are locked like automatic steps, then repainted at once on the UI
            // thread.
            lock (bAg) bAg.OnAction(Action.Up);
            panelMaze.Refresh();
        }

        //! 이동 버튼 이벤트 - Down
        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            lock (bAg) bAg.OnAction(Action.Down);
            panelMaze.Refresh();
        }

        //! 이동 버튼 이벤트 - Left
        private void buttonMoveLeft_Click(object sender, EventArgs e)
        {
            lock (bAg) bAg.OnAction(Action.Left);
            panelMaze.Refresh();
        }

        //! 이동 버튼 이벤트 - Right
        private void buttonMoveRight_Click(object sender, EventArgs e)
        {
            lock (bAg) bAg.OnAction(Action.Right);
            panelMaze.Refresh();
        }

        //! 넷지우기 버튼 이벤트
        private void buttonClearNet_Click(object sender, EventArgs e)
        {
            // Locked so a running step never sees a half-cleared net; no repaint follows, so the
            // panel shows the change at its next repaint.
            lock (bAg) bAg.dqn.mNet.init_filter();
        }

        //! 전체 랜덤 버튼 이벤트
        private void buttonFRandom_Click(object sender, EventArgs e)
        {
            lock (bAg) bAg.dqn.mNet.random_filter(random, true, false);
        }

        //! 스칼라 랜덤 버튼 이벤트
        private void buttonBRandom_Click(object sender, EventArgs e)
        {
            lock (bAg) bAg.dqn.mNet.random_filter(random, false, true);
        }

        //! Gamma 스크롤바 이벤트
        private void trackBarGamma_Scroll(object sender, EventArgs e)
        {
            UpdateGamma();
        }

        //! Recent 스크롤바 이벤트
        private void trackBarRecent_Scroll(object sender, EventArgs e)
        {
            UpdateRecent();
        }

        //! 화면 갱신 스크롤바 이벤트
        private void trackBarRefreshGap_Scroll(object sender, EventArgs e)
        {
            var x = trackBarRefreshGap.Value * 10;
            // Quadratic: position 0 → 0 (repaint every step), 1 → 20, 10 → 2000, 20 → 8000.
            refreshGap = x * x / 5;
            labelRefreshGap.Text = refreshGap.ToString();
        }
    }
}
