/*
 * XOR-s every character of a string with a numeric key, returning the result only to callers in
 * the same assembly and null to others.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

internal class Module1
{
    public static string SERT(string e, int n)
    {

        if (System.Reflection.Assembly.GetExecutingAssembly().FullName == System.Reflection.Assembly.GetCallingAssembly().FullName)
        {

            while (true)
            {
                StringBuilder x = new StringBuilder();
                string @as = e;
                for (int by = 0, loopTo = @as.Length - 1; by <= loopTo; by++)
                {
                    char @do = @as[by];
                    // Casting to char keeps only the low 16 bits of n.
                    x.Append((char)(@do ^ n));
                }
                return x.ToString() ;
            }
        }
        return null;
    }
}
