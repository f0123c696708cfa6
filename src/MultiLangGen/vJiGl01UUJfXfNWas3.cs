namespace vJiGl01UUJfXfNWas3
{
    /// <summary>
    /// 字符串隐藏类的替身: the obfuscator's string table is not in the project, so each call
    /// returns the fixed placeholder "S" + key and recovers no text.
    /// </summary>
    internal static class DyyVDbaRvM1YfIq9il
    {
        public static string KX0HrYNeb(int n)
        {
            return "S" + n.ToString();
        }
    }
}
