/*
 * Keeps one shared ADODB connection that ApriDataBase reopens on demand, a timestamp string taken
 * once when the module's static fields initialize, and a helper that right-aligns text by padding
 * it on the left with spaces.
 */
namespace DllModelli2021
{
    using ADODB;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;

    [StandardModule]
    internal sealed class basCostanti
    {
        public static string DataStampa = DateAndTime.Now.ToString();
        public static Connection Base = new ConnectionClass();

        public static void ApriDataBase(string Connessione)
        {
            // Each call closes an open Base and replaces it with a new connection object.
            if (Base.State != 0)
                Base.Close();
            Base = new ConnectionClass();
            Base.ConnectionString = Connessione;
            Base.Open("", "", "", -1);
        }

        public static string FormattaADestra(string SS, short L)
        {
            try
            {
                if (L > 0)
                {
                    if (Strings.Len(SS) != L)
                    {
                        // For SS = "42" and L = 5 the difference is 3, giving "   42". Longer
                        // input gives a negative difference and comes back unchanged.
                        short differenza = checked((short) (L - Strings.Len(SS)));
                        if(differenza > 0)
                            SS = Strings.Space(differenza) + SS;
                    }
                }
            }
            catch (Exception exception)
            {
                // An overflow in the checked subtraction lands here and is cleared, so SS is
                // returned unpadded.
                ProjectData.SetProjectError(exception);
                ProjectData.ClearProjectError();
            }

            return SS;
        }
    }
}
