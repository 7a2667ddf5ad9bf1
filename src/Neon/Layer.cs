using System;

namespace Neon
{
    //! 완전연결 레이어 - 은닉층은 tanh, 출력층은 선형
    public class Layer
    {
        public int inputs;          //< 입력 뉴런 수
        public int outputs;         //< 출력 뉴런 수
        public bool hidden;         //< tanh 활성화 여부
        public double[,] weight;    //< 가중치 [출력, 입력]
        public double[] bias;       //< 편향
        public double[,] gradW;     //< 누적 가중치 기울기
        public double[] gradB;      //< 누적 편향 기울기
        public double[,] moveW;     //< 가중치 모멘텀
        public double[] moveB;      //< 편향 모멘텀

        //! 생성자
        public Layer(int inputs, int outputs, bool hidden)
        {
            this.inputs = inputs;
            this.outputs = outputs;
            this.hidden = hidden;
            weight = new double[outputs, inputs];
            bias = new double[outputs];
            gradW = new double[outputs, inputs];
            gradB = new double[outputs];
            moveW = new double[outputs, inputs];
            moveB = new double[outputs];
        }

        //! 순전파
        public double[] Forward(double[] x)
        {
            var y = new double[outputs];
            for (int o = 0; o < outputs; o++)
            {
                var sum = bias[o];
                for (int i = 0; i < inputs; i++) sum += weight[o, i] * x[i];
                y[o] = hidden ? Math.Tanh(sum) : sum;
            }
            return y;
        }

        //! 역전파 - 기울기를 누적하고 입력쪽 오차를 돌려준다
        public double[] Backward(double[] x, double[] y, double[] dy)
        {
            var dx = new double[inputs];
            for (int o = 0; o < outputs; o++)
            {
                // The tanh derivative 1 - y² uses the output, so y must be this layer's Forward
                // result for the same x.
                var d = hidden ? dy[o] * (1 - y[o] * y[o]) : dy[o];
                // Gradients add up across calls; only the Trainer zeroes them after applying a
                // batch.
                gradB[o] += d;
                for (int i = 0; i < inputs; i++)
                {
                    gradW[o, i] += d * x[i];
                    // The input-side error uses the current weights, which stay unchanged until
                    // the Trainer applies the batch.
                    dx[i] += d * weight[o, i];
                }
            }
            return dx;
        }
    }
}
