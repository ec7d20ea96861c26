/*
 * Returns the input with each character XORed against the low 16 bits of key, or null when the
 * caller's assembly differs from this one.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
    public static string SERT(string text, int key)
    {
        if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
        {
            return null;
        }
        StringBuilder result = new StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            // The XOR yields an int, and the cast back to char keeps only its low 16 bits.
            result.Append((char)(c ^ key));
        }
        return result.ToString();
    }
}
