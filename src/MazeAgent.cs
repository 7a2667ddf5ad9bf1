using Neon;
using System;

namespace TestMaze
{
    //! 미로 에이전트
    public class MazeAgent
    {
        public DQN dqn;                     //< 심층 Q 학습기
        public int[,] maze;                 //< 미로 [행, 열], 1 = 벽
        public int nowPosX, nowPosY;        //< 현재 위치 (열, 행)
        public int goalPosX, goalPosY;      //< 목적지 위치 (열, 행)
        public int hitCount;                //< 목적지 도달 횟수
        public double randomRate = 0.5;     //< 임의 행동 확률
        public Random random = new Random();

        //! 미로와 학습기 초기화
        public void Init()
        {
            maze = new int[5, 5]
            {
                { 0, 0, 0, 1, 0 },
                { 1, 1, 0, 1, 0 },
                { 0, 0, 0, 0, 0 },
                { 0, 1, 1, 1, 0 },
                { 0, 0, 0, 1, 0 },
            };
            goalPosX = 4; goalPosY = 4;
            dqn = new DQN(5 * 5, 16, 4);
            dqn.mNet.random_filter(random, true, true);
        }

        //! 시작 위치(왼쪽 위)로
        public void OnReset()
        {
            nowPosX = 0;
            nowPosY = 0;
        }

        //! 현재 위치의 상태 - 행 * 5 + 열 위치만 1 인 벡터
        double[] GetState()
        {
            var state = new double[5 * 5];
            // One-hot index is row * 5 + column, so (x 2, y 1) sets element 7; the agent must stay
            // inside the 5×5 grid or this throws.
            state[nowPosY * 5 + nowPosX] = 1;
            return state;
        }

        //! 임의 또는 DQN 이 고른 행동 한 번
        public void OnPredict()
        {
            var state = GetState();
            // With probability randomRate the agent explores with 0–3, one value per DQN output;
            // otherwise it takes the greedy action.
            var action = random.NextDouble() < randomRate ? random.Next(4) : dqn.GetPredict(state).action;
            OnAction((Action)action);
        }

        //! 한 칸 이동하고 그 결과를 학습
        public void OnAction(Action a)
        {
            var state = GetState();
            var x = nowPosX + (a == Action.Left ? -1 : a == Action.Right ? 1 : 0);
            var y = nowPosY + (a == Action.Up ? -1 : a == Action.Down ? 1 : 0);
            var reward = 0.0;
            var end = false;
            // The range checks run before maze[y, x], so the array index is never out of range; a
            // blocked move keeps the position and costs -0.1.
            if (x < 0 || x >= 5 || y < 0 || y >= 5 || maze[y, x] == 1) reward = -0.1;
            else
            {
                nowPosX = x;
                nowPosY = y;
                if (x == goalPosX && y == goalPosY)
                {
                    reward = 1;
                    end = true;
                    hitCount++;
                }
            }
            // Learns from the state captured before the move; this must run before OnReset so the
            // next state is the goal cell, not the start.
            dqn.Learn(state, (int)a, reward, GetState(), end);
            if (end) OnReset();
        }
    }
}
