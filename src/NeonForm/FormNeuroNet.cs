/*
 * Draws a NeuroNet as a diagram with one column per layer boundary, one line per nonzero weight
 * and one gray dot per neuron. Line colour gives the weight's sign, and opacity gives its size
 * relative to the largest absolute weight. If net is null, nothing is drawn.
 */
using Neon;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NeonForm
{
    //! 신경망 보기 창
    public class FormNeuroNet : Form
    {
        public NeuroNet net;        //< 그릴 신경망

        //! 생성자
        public FormNeuroNet()
        {
            Text = "Neuro Net";
            ClientSize = new Size(400, 540);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        //! 뉴런 위치 - 레이어마다 한 열, 뉴런은 세로로 고르게
        Point NeuronPos(int layer, int index, int count)
        {
            // Column 0 sits at x 30 and column layers.Length at width minus 30, so with width 400
            // and two layers the columns fall at 30, 200 and 370.
            var x = 30 + layer * (ClientSize.Width - 60) / net.layers.Length;
            // With height 540 and four neurons, the dots sit at 108, 216, 324 and 432, off both
            // edges.
            var y = (index + 1) * ClientSize.Height / (count + 1);
            return new Point(x, y);
        }

        //! 가중치는 선(양수 파랑, 음수 빨강, 진하기는 크기), 뉴런은 원으로 그린다
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (net == null) return;

            // Starts above zero so the division below stays defined when every weight is zero.
            var max = 1e-9;
            foreach (var layer in net.layers) foreach (var w in layer.weight) max = Math.Max(max, Math.Abs(w));

            for (int l = 0; l < net.layers.Length; l++)
            {
                var layer = net.layers[l];
                for (int o = 0; o < layer.outputs; o++) for (int i = 0; i < layer.inputs; i++)
                {
                    var w = layer.weight[o, i];
                    if (w == 0) continue;
                    // The largest weight gets alpha 255, so with max 0.5 a weight of -0.25 draws
                    // red at alpha 127.
                    var alpha = (int)(255 * Math.Abs(w) / max);
                    using (var pen = new Pen(Color.FromArgb(alpha, w > 0 ? Color.Blue : Color.Red)))
                        e.Graphics.DrawLine(pen, NeuronPos(l, i, layer.inputs), NeuronPos(l + 1, o, layer.outputs));
                }
            }

            // Goes one past the last layer because the output neurons need their own column, and
            // the dots come after the lines so they are drawn on top.
            for (int l = 0; l <= net.layers.Length; l++)
            {
                var count = l < net.layers.Length ? net.layers[l].inputs : net.layers[l - 1].outputs;
                for (int n = 0; n < count; n++)
                {
                    var p = NeuronPos(l, n, count);
                    e.Graphics.FillEllipse(Brushes.Gray, p.X - 5, p.Y - 5, 10, 10);
                }
            }
        }
    }
}
