/*
 * Opens FormMaze the way a user would, drives its buttons and sliders by control name, and checks
 * the agent, DQN, trainer and label text. xUnit builds a new instance for each test, so the
 * constructor and Dispose run around every test. They delete ststus.json, which closing the form
 * writes, so no test inherits another test's settings. The assembly attribute runs the tests one
 * at a time because every test shares that file and the form's worker thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TestMaze.Tests
{
    //! FormMaze 를 프로그램처럼 열고 버튼과 슬라이더로 각 기능을 확인
    public class FormMazeTests : IDisposable
    {
        FormMaze form;

        public FormMazeTests()
        {
            // Starts each test without a settings file, so the form opens with its defaults.
            File.Delete("ststus.json");
        }

        public void Dispose()
        {
            // Closing writes ststus.json, so the delete has to come after the close.
            if (form != null && !form.IsDisposed) form.Close();
            File.Delete("ststus.json");
        }

        FormMaze Open()
        {
            form = new FormMaze();
            form.Show();
            // Processes pending messages so the form has finished showing before its controls are
            // read.
            Application.DoEvents();
            return form;
        }

        Control Get(string name) => form.Controls[name];

        void Click(string name) => ((Button)Get(name)).PerformClick();

        //! 슬라이더를 움직인 것처럼 값을 바꾸고 Scroll 이벤트를 낸다
        void Slide(string name, int value)
        {
            var bar = (TrackBar)Get(name);
            bar.Value = value;
            // Setting Value alone does not raise Scroll, so the protected OnScroll is invoked
            // through reflection to reach the form's handler.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { EventArgs.Empty });
        }

        //! 작업 스레드가 age 만큼 학습할 때까지 화면 메시지를 처리하며 기다린다
        void WaitForAge(int age, int tries)
        {
            // Gives up after tries rounds of about 10 ms without failing; the assertions that
            // follow catch a timeout.
            for (int i = 0; i < tries && form.bAg.dqn.age < age; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        (int action, double reward) QAction(int row, int col)
        {
            // Builds the same one-hot state as MazeAgent.GetState, so (2, 3) sets index 13.
            var state = new double[25];
            state[row * 5 + col] = 1;
            return form.bAg.dqn.GetPredict(state);
        }

        [Fact]
        public void StartShowsMazeAgentGoalAndInfo()
        {
            Open();
            Assert.Equal("Maze", form.Text);
            // Row 1, column 0 is the wall directly below the start cell.
            Assert.Equal(1, form.bAg.maze[1, 0]);
            Assert.Equal((0, 0, 4, 4), (form.bAg.nowPosX, form.bAg.nowPosY, form.bAg.goalPosX, form.bAg.goalPosY));
            // Forces the maze panel to paint now, so its paint code runs during the test.
            Get("panelMaze").Refresh();
            Assert.StartsWith("Age: 0 , Hit: 0", Get("labelInfo").Text);
            Assert.Equal("100", Get("labelRefreshGap").Text);
        }

        [Fact]
        public void StepGrowsAgeByOne()
        {
            Open();
            Click("buttonStep");
            Assert.Equal(1, form.bAg.dqn.age);
            Assert.StartsWith("Age: 1 ", Get("labelInfo").Text);
        }

        [Fact]
        public void RunStepsUntilStop()
        {
            Open();
            Click("buttonRun");
            Assert.Equal("Stop", Get("buttonRun").Text);
            WaitForAge(300, 500);
            Click("buttonRun");
            Assert.Equal("Run", Get("buttonRun").Text);
            // Gives the worker time to finish its last step; the age read 100 ms later must match,
            // which shows learning stopped.
            System.Threading.Thread.Sleep(50);
            var age = form.bAg.dqn.age;
            Assert.True(age >= 300);
            Assert.StartsWith("Age: ", Get("labelInfo").Text);
            System.Threading.Thread.Sleep(100);
            Assert.Equal(age, form.bAg.dqn.age);
        }

        [Fact]
        public void ResetPutsAgentOnStart()
        {
            Open();
            Click("buttonMoveRight");
            Assert.Equal(1, form.bAg.nowPosX);
            Click("buttonReset");
            Assert.Equal((0, 0), (form.bAg.nowPosX, form.bAg.nowPosY));
        }

        [Fact]
        public void ManualMovesStopAtWallsAndEdgesAndCountHits()
        {
            Open();
            // Left and Up leave the grid and Down hits the wall at row 1, yet each still calls
            // Learn.
            Click("buttonMoveLeft");
            Click("buttonMoveUp");
            Click("buttonMoveDown");
            Assert.Equal((0, 0), (form.bAg.nowPosX, form.bAg.nowPosY));
            // Goes (0,0) to (2,0) to (2,2) to (4,2) to (4,4), where the goal resets the agent.
            // That makes 3 blocked moves plus 8 moves, or 11 learns.
            foreach (var b in new[] { "Right", "Right", "Down", "Down", "Right", "Right", "Down", "Down" }) Click("buttonMove" + b);
            Assert.Equal(1, form.bAg.hitCount);
            Assert.Equal((0, 0), (form.bAg.nowPosX, form.bAg.nowPosY));
            Assert.Contains("Hit: 1", Get("labelInfo").Text);
            Assert.Equal(11, form.bAg.dqn.age);
        }

        [Fact]
        public void RandomBoxAndSliderSetRandomRate()
        {
            Open();
            Assert.Equal(0.5, form.bAg.randomRate);
            // Slider position 20 gives a random rate of 1.0, and unchecking the box forces the
            // rate to 0 whatever the slider shows.
            Slide("trackBarRandomRate", 20);
            Assert.Equal(1.0, form.bAg.randomRate);
            Assert.Equal("1.00", Get("labelRandomValue").Text);
            ((CheckBox)Get("checkBoxRandom")).Checked = false;
            Assert.Equal(0.0, form.bAg.randomRate);
            Assert.Equal("0.00", Get("labelRandomValue").Text);
        }

        [Fact]
        public void TrainingSlidersSetTrainerAndDqn()
        {
            Open();
            var trainer = form.bAg.dqn.mTrainer;
            Slide("trackBarLearningRate", 10);
            // 0.003162 is 10^-2.5 kept to four significant digits, as IMath.SnapUnit produces.
            Assert.Equal("Learn R: 0.003162", Get("labelLearningRate").Text);
            Assert.Equal(0.003162, trainer.LearningRate, 9);
            Slide("trackBarMomentum", 4);
            Assert.Equal(("Moment: 0.8", 0.8), (Get("labelMomentum").Text, trainer.Momentum));
            Slide("trackBarBatchSize", 10);
            Assert.Equal(("Batch SZ: 20", 20), (Get("labelBatchSize").Text, trainer.BatchSize));
            Slide("trackBarDecay", 20);
            Assert.Equal(("Decay: 0.00001", 0.00001), (Get("labelDecay").Text, trainer.L2Decay));
            // Checks that moving the decay slider left the learning rate unchanged.
            Assert.Equal(0.003162, trainer.LearningRate, 9);
            Slide("trackBarGamma", 5);
            Assert.Equal(("Gamma: 0.75", 0.75), (Get("labelGamma").Text, form.bAg.dqn.gamma));
            Slide("trackBarRecent", 3);
            Assert.Equal(("Recent: 30", 30), (Get("labelRecent").Text, form.bAg.dqn.recent_window));
        }

        [Fact]
        public void RefreshGapSliderSetsGap()
        {
            Open();
            Slide("trackBarRefreshGap", 1);
            Assert.Equal(20, form.refreshGap);
            Assert.Equal("20", Get("labelRefreshGap").Text);
        }

        [Fact]
        public void NetButtonsClearAndRandomizeWeightsAndBiases()
        {
            Open();
            var layer = form.bAg.dqn.mNet.layers[0];
            Click("buttonClearNet");
            // With every weight and bias zero, the hidden tanh(0) and the linear output are both 0
            // for every cell.
            for (int i = 0; i < 25; i++) Assert.Equal(0.0, QAction(i / 5, i % 5).reward);
            Click("buttonFRandom");
            // The filter button changes only weights and the bias button changes only biases,
            // matching the two flags of random_filter.
            Assert.Contains(layer.weight.Cast<double>(), w => w != 0);
            Assert.All(layer.bias, b => Assert.Equal(0.0, b));
            var weights = (double[,])layer.weight.Clone();
            Click("buttonBRandom");
            Assert.Contains(layer.bias, b => b != 0);
            Assert.Equal(weights, layer.weight);
        }

        [Fact]
        public void NetViewOpensFormWithAgentsNet()
        {
            Open();
            Click("buttonNetView");
            var view = Application.OpenForms.OfType<NeonForm.FormNeuroNet>().Single();
            // The view holds the agent's own net instance, so it draws the live weights.
            Assert.Same(form.bAg.dqn.mNet, view.net);
            view.Refresh();
            view.Close();
        }

        [Fact]
        public void SettingsAreSavedOnCloseAndRestoredAtStart()
        {
            Open();
            ((CheckBox)Get("checkBoxRandom")).Checked = false;
            Slide("trackBarLearningRate", 4);
            Slide("trackBarDecay", 12);
            Slide("trackBarGamma", 2);
            Slide("trackBarRecent", 5);
            // Closing is what saves the settings, so the file must exist with a param entry here.
            form.Close();
            Assert.Contains("\"param\"", File.ReadAllText("ststus.json"));

            // A fresh form reads the file on opening; the slider positions set above come back as
            // 0.1, 0.001, 0.9 and 50.
            Open();
            Assert.False(((CheckBox)Get("checkBoxRandom")).Checked);
            Assert.Equal(0.0, form.bAg.randomRate);
            Assert.Equal((4, "Learn R: 0.1", 0.1), (((TrackBar)Get("trackBarLearningRate")).Value, Get("labelLearningRate").Text, form.bAg.dqn.mTrainer.LearningRate));
            Assert.Equal(0.001, form.bAg.dqn.mTrainer.L2Decay);
            Assert.Equal(0.9, form.bAg.dqn.gamma);
            Assert.Equal(50, form.bAg.dqn.recent_window);
        }

        [Fact]
        public void StartKeepsDefaultsWithoutOrWithBadSettingsFile()
        {
            // The first pass has no file. Its close writes defaults, and the second pass then
            // overwrites that with text that is not JSON. Both passes must keep the defaults.
            foreach (var text in new[] { null, "not json {" })
            {
                if (text != null) File.WriteAllText("ststus.json", text);
                Open();
                Assert.Equal("Learn R: 0.0001", Get("labelLearningRate").Text);
                var trainer = form.bAg.dqn.mTrainer;
                Assert.Equal((0.0001, 0.9, 4, 0.0001), (trainer.LearningRate, trainer.Momentum, trainer.BatchSize, trainer.L2Decay));
                Assert.Equal((0.5, 0.8, 10), (form.bAg.randomRate, form.bAg.dqn.gamma, form.bAg.dqn.recent_window));
                form.Close();
            }
        }

        [Fact]
        public void RunLearnsThePathToTheGoal()
        {
            Open();
            // Raises the learning rate above the default so training converges within the wait.
            Slide("trackBarLearningRate", 8);
            Click("buttonRun");
            // Waits up to 6000 rounds, about a minute, for 50000 learns.
            WaitForAge(50000, 6000);
            Click("buttonRun");
            int row = 0, col = 0;
            // Follows the greedy action from the start for 8 steps, the length of the shortest
            // path, without checking walls. It lands on (4, 4) only if the learned Q values trace
            // that path.
            for (int n = 0; n < 8; n++)
            {
                var a = (TestMaze.Action)QAction(row, col).action;
                col += a == TestMaze.Action.Left ? -1 : a == TestMaze.Action.Right ? 1 : 0;
                row += a == TestMaze.Action.Up ? -1 : a == TestMaze.Action.Down ? 1 : 0;
            }
            Assert.Equal((4, 4), (row, col));
        }
    }
}
