using System;

namespace QuadeNo.Utils
{
    public static class StringUtils
    {
        /// <summary>
        /// A comma-separated list of integers ("100,250") as an array; empty for an empty string.
        /// </summary>
        public static int[] AnalysisToArray(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return new int[0];
            }
            string[] parts = str.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int[] result = new int[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                result[i] = int.Parse(parts[i].Trim());
            }
            return result;
        }
    }
}
