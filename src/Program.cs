/*
 * Starts the Windows Forms message loop with FormMaze as the main window.
 */
using System;
using System.Windows.Forms;

namespace TestMaze
{
    static class Program
    {
        //! 프로그램 시작점
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMaze());
        }
    }
}
