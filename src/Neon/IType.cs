namespace Neon
{
    //! 형변환 도구
    public static class IType
    {
        //! 소수점 이하 최대 digits 자리, 끝의 0 은 생략한 문자열
        public static string ToStringReal(double value, int digits)
        {
            return value.ToString("0." + new string('#', digits));
        }
    }
}
