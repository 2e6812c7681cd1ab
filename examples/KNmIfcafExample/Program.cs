// Does the Delphi host's part: KNmIfcafExample HOST PORT USER PASSWORD PROVIDER COMMANDTEXT
using System;
using KNmIfcafBD;

class Program
{
    static int Main(string[] args)
    {
        using (KNmIfcaf server = new KNmIfcaf())
        {
            server.Set_Appserver(args[0], args[1]);
            object dataOut;
            string error;
            // The user and password go as a two-item array; a result of 1 means the login was
            // refused, with the reason in error, and the program exits with code 1.
            if (server.ProgramLogin(new object[] { args[2], args[3] }, out dataOut, out error) == 1)
            {
                Console.WriteLine(error);
                return 1;
            }
            int recsOut;
            // The tests show that DBNull.Value reaches the server as an empty parameter list.
            object parameters = DBNull.Value, ownerData = "";
            object records = server.AS_GetRecords(args[4], -1, out recsOut, 0, args[5], ref parameters, ref ownerData);
            Console.WriteLine("Records: " + records);
            Console.WriteLine("Server date: " + server.BuscarFechaServidor());
        }
        return 0;
    }
}
