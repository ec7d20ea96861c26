/*
 * Returns the input with each character XORed against the low 16 bits of n, or null when the
 * caller's assembly differs from this one.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
    public static string SERT(string e, int n)
    {
        if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
        {
            return null;
        }
        string x = e;
        StringBuilder s = new StringBuilder();
        for (int @as = 0; @as < x.Length; @as++)
        {
            char by = x[@as];
            // The XOR yields an int, and the cast back to char keeps only its low 16 bits.
            s.Append((char)(by ^ n));
        }
        return s.ToString();
    }
}
