using System.Globalization;

namespace Neon
{
    //! 수학 도구
    public static class IMath
    {
        //! 부동소수점 잡음을 지우고 유효숫자 4자리로 맞춘다 (10^-2.5 -> 0.003162)
        public static double SnapUnit(double value)
        {
            return double.Parse(value.ToString("G4", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }
    }
}
