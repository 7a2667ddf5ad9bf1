namespace Neon
{
    //! 모멘텀과 L2 감쇠를 쓰는 배치 확률적 경사하강 학습기
    public class Trainer
    {
        public NeuroNet mNet;                  //< 학습 대상 신경망
        public double LearningRate = 0.0001;   //< 학습률
        public double Momentum = 0.9;          //< 모멘텀
        public int BatchSize = 4;              //< 한 번 갱신에 모으는 표본 수
        public double L2Decay = 0.0001;        //< L2 가중치 감쇠
        public int batchCount;                 //< 모은 표본 수

        //! 생성자
        public Trainer(NeuroNet net)
        {
            mNet = net;
        }

        //! 출력 index 가 target 이 되도록 기울기를 모으고, BatchSize 개마다 가중치를 갱신
        public void Train(double[] input, int index, double target)
        {
            var acts = mNet.Forward(input);
            var output = acts[acts.Length - 1];
            var dOut = new double[output.Length];
            // Only the chosen action's output gets an error, output - target (squared-error
            // derivative); other outputs contribute no gradient.
            dOut[index] = output[index] - target;
            mNet.Backward(acts, dOut);
            // Gradients keep accumulating until BatchSize samples are collected; the update then
            // divides by batchCount to average them.
            if (++batchCount < BatchSize) return;

            foreach (var layer in mNet.layers)
                for (int o = 0; o < layer.outputs; o++)
                {
                    // Biases get momentum but no L2 decay.
                    layer.moveB[o] = Momentum * layer.moveB[o] - LearningRate * layer.gradB[o] / batchCount;
                    layer.bias[o] += layer.moveB[o];
                    layer.gradB[o] = 0;
                    for (int i = 0; i < layer.inputs; i++)
                    {
                        // With zero error, weight 1, L2Decay 0.5, LearningRate 0.1 and Momentum 0,
                        // the step is -0.05, giving 0.95.
                        var g = layer.gradW[o, i] / batchCount + L2Decay * layer.weight[o, i];
                        layer.moveW[o, i] = Momentum * layer.moveW[o, i] - LearningRate * g;
                        layer.weight[o, i] += layer.moveW[o, i];
                        layer.gradW[o, i] = 0;
                    }
                }
            batchCount = 0;
        }
    }
}
