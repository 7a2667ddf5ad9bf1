using System;
using System.Collections.Generic;

namespace Neon
{
    //! 심층 Q 학습기
    public class DQN
    {
        public NeuroNet mNet;               //< Q 값 신경망
        public Trainer mTrainer;            //< 학습기
        public double gamma = 0.8;          //< 가치 할인률
        public int recent_window = 10;      //< 기억하는 최근 경험 수
        public int age;                     //< 학습 횟수
        public Random random = new Random();
        public List<(double[] state, int action, double reward, double[] next, bool end)> recent
            = new List<(double[] state, int action, double reward, double[] next, bool end)>();   //< 최근 경험

        //! 생성자
        public DQN(int inputs, int hiddens, int actions)
        {
            mNet = new NeuroNet(inputs, hiddens, actions);
            mTrainer = new Trainer(mNet);
        }

        //! 상태에서 Q 값이 가장 큰 행동과 그 Q 값
        public (int action, double reward) GetPredict(double[] state)
        {
            var acts = mNet.Forward(state);
            var q = acts[acts.Length - 1];
            var best = 0;
            // Ties keep the lowest action index.
            for (int a = 1; a < q.Length; a++) if (q[a] > q[best]) best = a;
            return (best, q[best]);
        }

        //! 경험을 기억하고, 최근 경험에서 뽑은 한 배치로 보상 + gamma * max Q(다음 상태)를 학습
        public void Learn(double[] state, int action, double reward, double[] next, bool end)
        {
            age++;
            recent.Add((state, action, reward, next, end));
            for (int i = 0; i < mTrainer.BatchSize; i++)
            {
                // Samples with replacement; recent is never empty here because the new experience
                // was just added.
                var e = recent[random.Next(recent.Count)];
                // An end step targets the reward alone; otherwise, e.g. reward 0, gamma 0.8, best
                // next Q 0.5 gives target 0.4.
                var target = e.end ? e.reward : e.reward + gamma * GetPredict(e.next).reward;
                mTrainer.Train(e.state, e.action, target);
            }
            // Trimming runs after training, so the sample can briefly include one experience
            // beyond the window; the newest recent_window stay.
            if (recent.Count > recent_window) recent.RemoveRange(0, recent.Count - recent_window);
        }
    }
}
