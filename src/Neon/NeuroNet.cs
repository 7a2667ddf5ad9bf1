using System;

namespace Neon
{
    //! 완전연결 신경망
    public class NeuroNet
    {
        public Layer[] layers;      //< 레이어 목록

        //! 생성자 - sizes 는 입력층부터 출력층까지의 뉴런 수
        public NeuroNet(params int[] sizes)
        {
            layers = new Layer[sizes.Length - 1];
            for (int l = 0; l < layers.Length; l++)
                layers[l] = new Layer(sizes[l], sizes[l + 1], l < layers.Length - 1);
        }

        //! 순전파 - 입력을 포함한 모든 레이어의 출력
        public double[][] Forward(double[] input)
        {
            var acts = new double[layers.Length + 1][];
            acts[0] = input;
            for (int l = 0; l < layers.Length; l++) acts[l + 1] = layers[l].Forward(acts[l]);
            return acts;
        }

        //! 역전파 - 출력 오차로부터 모든 레이어의 기울기를 누적
        public void Backward(double[][] acts, double[] dOut)
        {
            for (int l = layers.Length - 1; l >= 0; l--)
                dOut = layers[l].Backward(acts[l], acts[l + 1], dOut);
        }

        //! 모든 가중치와 편향을 0 으로
        public void init_filter()
        {
            foreach (var layer in layers)
            {
                Array.Clear(layer.weight, 0, layer.weight.Length);
                Array.Clear(layer.bias, 0, layer.bias.Length);
            }
        }

        //! 가중치(filter) 또는 편향(bias)을 작은 임의값으로
        public void random_filter(Random r, bool filter, bool bias)
        {
            foreach (var layer in layers)
                for (int o = 0; o < layer.outputs; o++)
                {
                    if (bias) layer.bias[o] = r.NextDouble() - 0.5;
                    if (filter) for (int i = 0; i < layer.inputs; i++) layer.weight[o, i] = r.NextDouble() - 0.5;
                }
        }
    }
}
