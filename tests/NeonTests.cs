/*
 * Checks Trainer batching and L2 decay on a single-weight net, and checks that DQN trims its
 * memory and uses the reward alone as the target at an episode end.
 */
using Neon;
using Xunit;

namespace TestMaze.Tests
{
    //! Neon 학습 규칙
    public class NeonTests
    {
        [Fact]
        public void TrainerUpdatesOncePerBatchAndDecaysWeights()
        {
            var net = new NeuroNet(1, 1);
            net.layers[0].weight[0, 0] = 1;
            var trainer = new Trainer(net) { LearningRate = 0.1, Momentum = 0, BatchSize = 2, L2Decay = 0.5 };
            // The output equals the target, so the error is 0. This first sample only fills the
            // batch, and the weight stays 1.
            trainer.Train(new[] { 1.0 }, 0, 1.0);
            Assert.Equal(1.0, net.layers[0].weight[0, 0]);
            trainer.Train(new[] { 1.0 }, 0, 1.0);
            // The second sample completes the batch: g = 0/2 + 0.5 * 1 = 0.5 and the step is -0.1
            // * 0.5, so the weight becomes 0.95.
            Assert.Equal(0.95, net.layers[0].weight[0, 0], 9);
        }

        [Fact]
        public void DqnKeepsRecentWindowAndTargetsRewardAloneAtEpisodeEnd()
        {
            var dqn = new DQN(2, 2, 2) { recent_window = 3, gamma = 0.5 };
            dqn.mTrainer.LearningRate = 0.1;
            dqn.mTrainer.Momentum = 0;
            var state = new[] { 1.0, 0.0 };
            // Every sample ends its episode, so the target is reward 1 with no gamma term, and
            // recent is cut back to 3 after each call.
            for (int i = 0; i < 300; i++) dqn.Learn(state, 0, 1, state, true);
            Assert.Equal(300, dqn.age);
            Assert.Equal(3, dqn.recent.Count);
            Assert.Equal((0, 1.0), (dqn.GetPredict(state).action, System.Math.Round(dqn.GetPredict(state).reward, 3)));
        }
    }
}
