namespace TestMaze
{
    partial class FormMaze
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMaze = new System.Windows.Forms.Panel();
            this.buttonStep = new System.Windows.Forms.Button();
            this.buttonRun = new System.Windows.Forms.Button();
            this.checkBoxRandom = new System.Windows.Forms.CheckBox();
            this.buttonReset = new System.Windows.Forms.Button();
            this.labelInfo = new System.Windows.Forms.Label();
            this.trackBarRandomRate = new System.Windows.Forms.TrackBar();
            this.labelRandomValue = new System.Windows.Forms.Label();
            this.buttonNetView = new System.Windows.Forms.Button();
            this.buttonMoveLeft = new System.Windows.Forms.Button();
            this.buttonMoveRight = new System.Windows.Forms.Button();
            this.buttonMoveUp = new System.Windows.Forms.Button();
            this.buttonMoveDown = new System.Windows.Forms.Button();
            this.trackBarLearningRate = new System.Windows.Forms.TrackBar();
            this.trackBarMomentum = new System.Windows.Forms.TrackBar();
            this.trackBarBatchSize = new System.Windows.Forms.TrackBar();
            this.labelLearningRate = new System.Windows.Forms.Label();
            this.labelMomentum = new System.Windows.Forms.Label();
            this.labelBatchSize = new System.Windows.Forms.Label();
            this.labelDecay = new System.Windows.Forms.Label();
            this.trackBarDecay = new System.Windows.Forms.TrackBar();
            this.buttonClearNet = new System.Windows.Forms.Button();
            this.buttonFRandom = new System.Windows.Forms.Button();
            this.buttonBRandom = new System.Windows.Forms.Button();
            this.labelGamma = new System.Windows.Forms.Label();
            this.labelRecent = new System.Windows.Forms.Label();
            this.trackBarGamma = new System.Windows.Forms.TrackBar();
            this.trackBarRecent = new System.Windows.Forms.TrackBar();
            this.trackBarRefreshGap = new System.Windows.Forms.TrackBar();
            this.labelRefreshGap = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRandomRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLearningRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMomentum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBatchSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDecay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRecent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRefreshGap)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMaze
            // 
            this.panelMaze.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelMaze.Location = new System.Drawing.Point(12, 12);
            this.panelMaze.Name = "panelMaze";
            this.panelMaze.Size = new System.Drawing.Size(301, 301);
            this.panelMaze.TabIndex = 0;
            this.panelMaze.Paint += new System.Windows.Forms.PaintEventHandler(this.onPaintMaze);
            // 
            // buttonStep
            // 
            this.buttonStep.Location = new System.Drawing.Point(319, 41);
            this.buttonStep.Name = "buttonStep";
            this.buttonStep.Size = new System.Drawing.Size(75, 23);
            this.buttonStep.TabIndex = 1;
            this.buttonStep.Text = "Step";
            this.buttonStep.UseVisualStyleBackColor = true;
            this.buttonStep.Click += new System.EventHandler(this.onClickStep);
            // 
            // buttonRun
            // 
            this.buttonRun.Location = new System.Drawing.Point(319, 70);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(75, 23);
            this.buttonRun.TabIndex = 2;
            this.buttonRun.Text = "Run";
            this.buttonRun.UseVisualStyleBackColor = true;
            this.buttonRun.Click += new System.EventHandler(this.onClickRun);
            // 
            // checkBoxRandom
            // 
            this.checkBoxRandom.AutoSize = true;
            this.checkBoxRandom.Checked = true;
            this.checkBoxRandom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRandom.Location = new System.Drawing.Point(414, 45);
            this.checkBoxRandom.Name = "checkBoxRandom";
            this.checkBoxRandom.Size = new System.Drawing.Size(71, 16);
            this.checkBoxRandom.TabIndex = 10;
            this.checkBoxRandom.Text = "Random";
            this.checkBoxRandom.UseVisualStyleBackColor = true;
            this.checkBoxRandom.CheckedChanged += new System.EventHandler(this.onCheckedRandom);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(319, 12);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 4;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.onClickReset);
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new System.Drawing.Point(12, 316);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(38, 12);
            this.labelInfo.TabIndex = 5;
            this.labelInfo.Text = "label1";
            // 
            // trackBarRandomRate
            // 
            this.trackBarRandomRate.Location = new System.Drawing.Point(400, 70);
            this.trackBarRandomRate.Maximum = 20;
            this.trackBarRandomRate.Name = "trackBarRandomRate";
            this.trackBarRandomRate.Size = new System.Drawing.Size(103, 45);
            this.trackBarRandomRate.TabIndex = 8;
            this.trackBarRandomRate.Value = 10;
            this.trackBarRandomRate.Scroll += new System.EventHandler(this.onScrollRandomRate);
            // 
            // labelRandomValue
            // 
            this.labelRandomValue.AutoSize = true;
            this.labelRandomValue.Location = new System.Drawing.Point(412, 17);
            this.labelRandomValue.Name = "labelRandomValue";
            this.labelRandomValue.Size = new System.Drawing.Size(21, 12);
            this.labelRandomValue.TabIndex = 7;
            this.labelRandomValue.Text = "0.5";
            // 
            // buttonNetView
            // 
            this.buttonNetView.Location = new System.Drawing.Point(238, 316);
            this.buttonNetView.Name = "buttonNetView";
            this.buttonNetView.Size = new System.Drawing.Size(75, 23);
            this.buttonNetView.TabIndex = 11;
            this.buttonNetView.Text = "Net View";
            this.buttonNetView.UseVisualStyleBackColor = true;
            this.buttonNetView.Click += new System.EventHandler(this.onClickNetView);
            // 
            // buttonMoveLeft
            // 
            this.buttonMoveLeft.Location = new System.Drawing.Point(320, 125);
            this.buttonMoveLeft.Name = "buttonMoveLeft";
            this.buttonMoveLeft.Size = new System.Drawing.Size(23, 23);
            this.buttonMoveLeft.TabIndex = 12;
            this.buttonMoveLeft.Text = "<";
            this.buttonMoveLeft.UseVisualStyleBackColor = true;
            this.buttonMoveLeft.Click += new System.EventHandler(this.buttonMoveLeft_Click);
            // 
            // buttonMoveRight
            // 
            this.buttonMoveRight.Location = new System.Drawing.Point(372, 125);
            this.buttonMoveRight.Name = "buttonMoveRight";
            this.buttonMoveRight.Size = new System.Drawing.Size(23, 23);
            this.buttonMoveRight.TabIndex = 13;
            this.buttonMoveRight.Text = ">";
            this.buttonMoveRight.UseVisualStyleBackColor = true;
            this.buttonMoveRight.Click += new System.EventHandler(this.buttonMoveRight_Click);
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.Location = new System.Drawing.Point(346, 99);
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Size = new System.Drawing.Size(23, 23);
            this.buttonMoveUp.TabIndex = 14;
            this.buttonMoveUp.Text = "^";
            this.buttonMoveUp.UseVisualStyleBackColor = true;
            this.buttonMoveUp.Click += new System.EventHandler(this.buttonMoveUp_Click);
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.Location = new System.Drawing.Point(346, 150);
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Size = new System.Drawing.Size(23, 23);
            this.buttonMoveDown.TabIndex = 15;
            this.buttonMoveDown.Text = "v";
            this.buttonMoveDown.UseVisualStyleBackColor = true;
            this.buttonMoveDown.Click += new System.EventHandler(this.buttonMoveDown_Click);
            // 
            // trackBarLearningRate
            // 
            this.trackBarLearningRate.Location = new System.Drawing.Point(405, 185);
            this.trackBarLearningRate.Maximum = 20;
            this.trackBarLearningRate.Name = "trackBarLearningRate";
            this.trackBarLearningRate.Size = new System.Drawing.Size(103, 45);
            this.trackBarLearningRate.TabIndex = 16;
            this.trackBarLearningRate.Value = 10;
            this.trackBarLearningRate.Scroll += new System.EventHandler(this.onScroll_LearningRate);
            // 
            // trackBarMomentum
            // 
            this.trackBarMomentum.Location = new System.Drawing.Point(405, 205);
            this.trackBarMomentum.Maximum = 20;
            this.trackBarMomentum.Name = "trackBarMomentum";
            this.trackBarMomentum.Size = new System.Drawing.Size(103, 45);
            this.trackBarMomentum.TabIndex = 17;
            this.trackBarMomentum.Value = 10;
            this.trackBarMomentum.Scroll += new System.EventHandler(this.onScroll_Momentum);
            // 
            // trackBarBatchSize
            // 
            this.trackBarBatchSize.Location = new System.Drawing.Point(405, 225);
            this.trackBarBatchSize.Maximum = 20;
            this.trackBarBatchSize.Name = "trackBarBatchSize";
            this.trackBarBatchSize.Size = new System.Drawing.Size(103, 45);
            this.trackBarBatchSize.TabIndex = 18;
            this.trackBarBatchSize.Value = 10;
            this.trackBarBatchSize.Scroll += new System.EventHandler(this.onScroll_BatchSize);
            // 
            // labelLearningRate
            // 
            this.labelLearningRate.AutoSize = true;
            this.labelLearningRate.Font = new System.Drawing.Font("Segoe UI Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLearningRate.Location = new System.Drawing.Point(320, 190);
            this.labelLearningRate.Name = "labelLearningRate";
            this.labelLearningRate.Size = new System.Drawing.Size(84, 13);
            this.labelLearningRate.TabIndex = 19;
            this.labelLearningRate.Text = "Learn R: 0.0001";
            // 
            // labelMomentum
            // 
            this.labelMomentum.AutoSize = true;
            this.labelMomentum.Font = new System.Drawing.Font("Segoe UI Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMomentum.Location = new System.Drawing.Point(320, 210);
            this.labelMomentum.Name = "labelMomentum";
            this.labelMomentum.Size = new System.Drawing.Size(71, 13);
            this.labelMomentum.TabIndex = 20;
            this.labelMomentum.Text = "Moment: 0.9";
            // 
            // labelBatchSize
            // 
            this.labelBatchSize.AutoSize = true;
            this.labelBatchSize.Font = new System.Drawing.Font("Segoe UI Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBatchSize.Location = new System.Drawing.Point(320, 230);
            this.labelBatchSize.Name = "labelBatchSize";
            this.labelBatchSize.Size = new System.Drawing.Size(63, 13);
            this.labelBatchSize.TabIndex = 21;
            this.labelBatchSize.Text = "Batch SZ: 4";
            // 
            // labelDecay
            // 
            this.labelDecay.AutoSize = true;
            this.labelDecay.Font = new System.Drawing.Font("Segoe UI Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDecay.Location = new System.Drawing.Point(320, 250);
            this.labelDecay.Name = "labelDecay";
            this.labelDecay.Size = new System.Drawing.Size(76, 13);
            this.labelDecay.TabIndex = 22;
            this.labelDecay.Text = "Decay: 0.0001";
            // 
            // trackBarDecay
            // 
            this.trackBarDecay.Location = new System.Drawing.Point(405, 245);
            this.trackBarDecay.Maximum = 20;
            this.trackBarDecay.Name = "trackBarDecay";
            this.trackBarDecay.Size = new System.Drawing.Size(103, 45);
            this.trackBarDecay.TabIndex = 23;
            this.trackBarDecay.Value = 10;
            this.trackBarDecay.Scroll += new System.EventHandler(this.onScroll_Decay);
            // 
            // buttonClearNet
            // 
            this.buttonClearNet.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonClearNet.Location = new System.Drawing.Point(414, 105);
            this.buttonClearNet.Name = "buttonClearNet";
            this.buttonClearNet.Size = new System.Drawing.Size(75, 23);
            this.buttonClearNet.TabIndex = 24;
            this.buttonClearNet.Text = "Net Clear";
            this.buttonClearNet.UseVisualStyleBackColor = true;
            this.buttonClearNet.Click += new System.EventHandler(this.buttonClearNet_Click);
            // 
            // buttonFRandom
            // 
            this.buttonFRandom.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonFRandom.Location = new System.Drawing.Point(414, 128);
            this.buttonFRandom.Name = "buttonFRandom";
            this.buttonFRandom.Size = new System.Drawing.Size(75, 23);
            this.buttonFRandom.TabIndex = 25;
            this.buttonFRandom.Text = "F Random";
            this.buttonFRandom.UseVisualStyleBackColor = true;
            this.buttonFRandom.Click += new System.EventHandler(this.buttonFRandom_Click);
            // 
            // buttonBRandom
            // 
            this.buttonBRandom.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonBRandom.Location = new System.Drawing.Point(414, 151);
            this.buttonBRandom.Name = "buttonBRandom";
            this.buttonBRandom.Size = new System.Drawing.Size(75, 23);
            this.buttonBRandom.TabIndex = 26;
            this.buttonBRandom.Text = "B Random";
            this.buttonBRandom.UseVisualStyleBackColor = true;
            this.buttonBRandom.Click += new System.EventHandler(this.buttonBRandom_Click);
            // 
            // labelGamma
            // 
            this.labelGamma.AutoSize = true;
            this.labelGamma.Font = new System.Drawing.Font("Segoe UI Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGamma.Location = new System.Drawing.Point(320, 280);
            this.labelGamma.Name = "labelGamma";
            this.labelGamma.Size = new System.Drawing.Size(66, 13);
            this.labelGamma.TabIndex = 27;
            this.labelGamma.Text = "Gamma: 0.8";
            // 
            // labelRecent
            // 
            this.labelRecent.AutoSize = true;
            this.labelRecent.Font = new System.Drawing.Font("Segoe UI Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecent.Location = new System.Drawing.Point(320, 300);
            this.labelRecent.Name = "labelRecent";
            this.labelRecent.Size = new System.Drawing.Size(60, 13);
            this.labelRecent.TabIndex = 28;
            this.labelRecent.Text = "Recent: 10";
            // 
            // trackBarGamma
            // 
            this.trackBarGamma.Location = new System.Drawing.Point(405, 275);
            this.trackBarGamma.Maximum = 20;
            this.trackBarGamma.Name = "trackBarGamma";
            this.trackBarGamma.Size = new System.Drawing.Size(103, 45);
            this.trackBarGamma.TabIndex = 29;
            this.trackBarGamma.Value = 10;
            this.trackBarGamma.Scroll += new System.EventHandler(this.trackBarGamma_Scroll);
            // 
            // trackBarRecent
            // 
            this.trackBarRecent.Location = new System.Drawing.Point(405, 295);
            this.trackBarRecent.Maximum = 20;
            this.trackBarRecent.Name = "trackBarRecent";
            this.trackBarRecent.Size = new System.Drawing.Size(103, 45);
            this.trackBarRecent.TabIndex = 30;
            this.trackBarRecent.Value = 10;
            this.trackBarRecent.Scroll += new System.EventHandler(this.trackBarRecent_Scroll);
            // 
            // trackBarRefreshGap
            // 
            this.trackBarRefreshGap.Location = new System.Drawing.Point(12, 331);
            this.trackBarRefreshGap.Maximum = 20;
            this.trackBarRefreshGap.Name = "trackBarRefreshGap";
            this.trackBarRefreshGap.Size = new System.Drawing.Size(103, 45);
            this.trackBarRefreshGap.TabIndex = 31;
            this.trackBarRefreshGap.Value = 10;
            this.trackBarRefreshGap.Scroll += new System.EventHandler(this.trackBarRefreshGap_Scroll);
            // 
            // labelRefreshGap
            // 
            this.labelRefreshGap.AutoSize = true;
            this.labelRefreshGap.Location = new System.Drawing.Point(121, 331);
            this.labelRefreshGap.Name = "labelRefreshGap";
            this.labelRefreshGap.Size = new System.Drawing.Size(38, 12);
            this.labelRefreshGap.TabIndex = 32;
            this.labelRefreshGap.Text = "label1";
            // 
            // FormMaze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 419);
            this.Controls.Add(this.labelRefreshGap);
            this.Controls.Add(this.trackBarRefreshGap);
            this.Controls.Add(this.trackBarRecent);
            this.Controls.Add(this.trackBarGamma);
            this.Controls.Add(this.labelRecent);
            this.Controls.Add(this.labelGamma);
            this.Controls.Add(this.buttonBRandom);
            this.Controls.Add(this.buttonFRandom);
            this.Controls.Add(this.buttonClearNet);
            this.Controls.Add(this.trackBarDecay);
            this.Controls.Add(this.labelDecay);
            this.Controls.Add(this.labelBatchSize);
            this.Controls.Add(this.labelMomentum);
            this.Controls.Add(this.labelLearningRate);
            this.Controls.Add(this.trackBarBatchSize);
            this.Controls.Add(this.trackBarMomentum);
            this.Controls.Add(this.trackBarLearningRate);
            this.Controls.Add(this.buttonMoveDown);
            this.Controls.Add(this.buttonMoveUp);
            this.Controls.Add(this.buttonMoveRight);
            this.Controls.Add(this.buttonMoveLeft);
            this.Controls.Add(this.buttonNetView);
            this.Controls.Add(this.labelRandomValue);
            this.Controls.Add(this.trackBarRandomRate);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.checkBoxRandom);
            this.Controls.Add(this.buttonRun);
            this.Controls.Add(this.buttonStep);
            this.Controls.Add(this.panelMaze);
            this.Name = "FormMaze";
            this.Text = "Maze";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.onFormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRandomRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLearningRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMomentum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBatchSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRecent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRefreshGap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelMaze;
        private System.Windows.Forms.Button buttonStep;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.CheckBox checkBoxRandom;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.TrackBar trackBarRandomRate;
        private System.Windows.Forms.Label labelRandomValue;
        private System.Windows.Forms.Button buttonNetView;
        private System.Windows.Forms.Button buttonMoveLeft;
        private System.Windows.Forms.Button buttonMoveRight;
        private System.Windows.Forms.Button buttonMoveUp;
        private System.Windows.Forms.Button buttonMoveDown;
        private System.Windows.Forms.TrackBar trackBarLearningRate;
        private System.Windows.Forms.TrackBar trackBarMomentum;
        private System.Windows.Forms.TrackBar trackBarBatchSize;
        private System.Windows.Forms.Label labelLearningRate;
        private System.Windows.Forms.Label labelMomentum;
        private System.Windows.Forms.Label labelBatchSize;
        private System.Windows.Forms.Label labelDecay;
        private System.Windows.Forms.TrackBar trackBarDecay;
        private System.Windows.Forms.Button buttonClearNet;
        private System.Windows.Forms.Button buttonFRandom;
        private System.Windows.Forms.Button buttonBRandom;
        private System.Windows.Forms.Label labelGamma;
        private System.Windows.Forms.Label labelRecent;
        private System.Windows.Forms.TrackBar trackBarGamma;
        private System.Windows.Forms.TrackBar trackBarRecent;
        private System.Windows.Forms.TrackBar trackBarRefreshGap;
        private System.Windows.Forms.Label labelRefreshGap;
    }
}
