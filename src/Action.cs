namespace TestMaze
{
    //! 에이전트 행동 - 값은 DQN 출력 번호이며 onPaintMaze 의 방향표 순서와 같다
    public enum Action
    {
        Left = 0,
        Right = 1,
        Up = 2,
        Down = 3,
    }
}
