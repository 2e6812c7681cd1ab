/*
 * Tests that the KNmIfcaf client carries each call to an in-process KNmIfcafWCF host and returns
 * what that host computes from the call's arguments. xUnit builds a new instance for every test,
 * so each test gets its own host on a free loopback port, its own client and its own session, and
 * Dispose closes the client and then the host. Several tests also check how the client converts
 * values: DBNull is sent as an empty list or item, and a null reply comes back as DBNull.
 * RestartServer drops the server side of the session, so tests can check that the client logs in
 * again and retries, and that server faults and refused logins reach the caller as COMException.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.ServiceModel;
using KNmIfcafBD;
using KNmIfcafServer;
using Xunit;

public class KNmIfcafTests : IDisposable
{
    const string Refused = "Usuario vacio: ingreso rechazado";
    readonly int port;
    ServiceHost host;
    readonly KNmIfcaf server = new KNmIfcaf();

    public KNmIfcafTests()
    {
        // Port 0 lets the operating system choose a free port, and stopping the listener releases
        // that port for the host.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        host = KNmIfcafWCF.Open("127.0.0.1", port);
        // The client and the host use the same address and port, so every call in this test goes
        // to this host.
        server.Set_Appserver("127.0.0.1", port.ToString());
    }

    public void Dispose()
    {
        server.Dispose();
        host.Close();
    }

    /// <summary>
    /// The password is always "clave"; the result is ProgramLogin's 0 for accepted or 1 for
    /// refused.
    /// </summary>
    int Login(string user, out object dataOut, out string error)
    {
        return server.ProgramLogin(new object[] { user, "clave" }, out dataOut, out error);
    }

    void Login()
    {
        object dataOut;
        string error;
        Assert.Equal(0, Login("ana", out dataOut, out error));
    }

    /// <summary>
    /// The stub sets RecsOut to Count, so 5 comes back; the helper also requires the client to hand
    /// back the ref parameters as an empty string.
    /// </summary>
    object GetRecords(object parameters, string commandText)
    {
        int recsOut;
        object ownerData = "o";
        object records = server.AS_GetRecords("EMPL", 5, out recsOut, 0, commandText, ref parameters, ref ownerData);
        Assert.Equal(5, recsOut);
        Assert.Equal("", parameters);
        return records;
    }

    /// <summary>
    /// The new host has no sessions, and its per-session instance starts logged out, so the next
    /// call faults unless the client logs in again.
    /// </summary>
    void RestartServer()
    {
        host.Close();
        host = KNmIfcafWCF.Open("127.0.0.1", port);
    }

    [Fact]
    public void LoginIsAcceptedOrRefusedWithTheServersText()
    {
        object dataOut;
        string error;
        Assert.Equal(1, Login("", out dataOut, out error));
        Assert.Equal(Refused, error);
        Assert.Equal(0, Login("ana", out dataOut, out error));
        // dataOut echoes the login array, because the stub returns pDataIN unchanged.
        Assert.Equal(new object[] { "ana", "clave" }, dataOut);
    }

    [Fact]
    public void GetRecordsSendsParamsAndCommandText()
    {
        Login();
        Assert.Equal("EMPL|select|a,7", GetRecords(new object[] { "a", 7 }, "select"));
        // The stub joins provider, command text and params with '|', so DBNull.Value and a null
        // command both arrive empty: "EMPL||".
        Assert.Equal("EMPL||", GetRecords(DBNull.Value, null));
    }

    [Fact]
    public void ApplyUpdatesEchoesTheDeltaAndANullReplyIsDBNull()
    {
        Login();
        int errorCount;
        object ownerData = "o";
        // The stub returns Delta and sets ErrorCount to MaxErrors, so the bytes and 4 come back; a
        // null delta comes back as DBNull.Value.
        Assert.Equal(new byte[] { 1, 2, 3 }, server.AS_ApplyUpdates("EMPL", new byte[] { 1, 2, 3 }, 4, out errorCount, ref ownerData));
        Assert.Equal(4, errorCount);
        Assert.Equal(DBNull.Value, server.AS_ApplyUpdates("EMPL", null, 0, out errorCount, ref ownerData));
    }

    [Fact]
    public void ProviderNamesAndParams()
    {
        Login();
        object ownerData = "o";
        Assert.Equal("EMPL|o", server.AS_GetParams("EMPL", ref ownerData));
        Assert.Equal("o", ownerData);
        // AS_GetParams recorded EMPL in this session's provider list, and that list holds each
        // name once, so EMPL is the only name.
        Assert.Equal("EMPL", server.AS_GetProviderNames());
    }

    [Fact]
    public void DataAndRowRequests()
    {
        Login();
        Assert.Equal("EMPL|a,1", server.AS_DataRequest("EMPL", new object[] { "a", 1 }));
        // DBNull.Value arrives as an empty array, which the stub joins to nothing: "EMPL|".
        Assert.Equal("EMPL|", server.AS_DataRequest("EMPL", DBNull.Value));
        object ownerData = "o";
        Assert.Equal("EMPL|fila|3", server.AS_RowRequest("EMPL", "fila", 3, ref ownerData));
    }

    [Fact]
    public void ExecuteSendsTheCommandAndGetsParamsBack()
    {
        Login();
        object parameters = "p", ownerData = "o";
        server.AS_Execute("EMPL", "update", ref parameters, ref ownerData);
        // The stub overwrites Params with provider|command|params, and the client copies that
        // value back into the ref argument.
        Assert.Equal("EMPL|update|p", parameters);
    }

    [Fact]
    public void GenericSendsItsInputOrAnEmptyItemForDBNull()
    {
        Login();
        object dataOut;
        Assert.Equal(2, server.Generic(new object[] { "a", 2 }, out dataOut));
        Assert.Equal(new object[] { "a", 2 }, dataOut);
        // DBNull.Value is sent as a one-item array holding "", so the count is 1.
        Assert.Equal(1, server.Generic(DBNull.Value, out dataOut));
        Assert.Equal(new object[] { "" }, dataOut);
    }

    [Fact]
    public void ServerDate()
    {
        Login();
        // The client and the host read the same machine clock, so a one-minute window is wide
        // enough.
        Assert.InRange(server.BuscarFechaServidor(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
    }

    [Fact]
    public void ExitsPathsRmtAndCompany()
    {
        Login();
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        // The stub prints to this process's console; restoring it in finally keeps later output
        // even if a call throws.
        Console.SetOut(printed);
        try
        {
            server.ActualizarSalidas("NM001");
            server.AsignaEmpresa(new object[] { "E1", 2 });
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal("ActualizarSalidas NM001" + Environment.NewLine + "AsignaEmpresa E1,2" + Environment.NewLine, printed.ToString());
        object paths;
        server.BuscarPathProgramaArreglo(new object[] { "NM001", "NM002" }, "x=1", "A", "ana", out paths);
        // Each path is built as type/user/program?params, one for each program, in input order.
        Assert.Equal(new object[] { "A/ana/NM001?x=1", "A/ana/NM002?x=1" }, paths);
        Assert.Equal(3, server.GenerarRMT(new object[] { "a", "b", 1 }));
    }

    [Fact]
    public void ExecuteSql()
    {
        Login();
        object dataOut;
        string error;
        // EjecutarSQL echoes its input, returns the item count and an empty error.
        Assert.Equal(2, server.EjecutarSQL(new object[] { "select 1", 1 }, out dataOut, out error));
        Assert.Equal(new object[] { "select 1", 1 }, dataOut);
        Assert.Equal("", error);
    }

    [Fact]
    public void Processes()
    {
        Login();
        object dataOut;
        string error;
        // All four process calls echo their input and return its length.
        Assert.Equal(1, server.procesar(new object[] { "p" }, out dataOut, out error));
        Assert.Equal(new object[] { "p" }, dataOut);
        Assert.Equal(2, server.progreso(new object[] { "p", 1 }, out dataOut, out error));
        Assert.Equal(new object[] { "p", 1 }, dataOut);
        Assert.Equal(3, server.procdeudor(new object[] { "d", 1, 2 }, out dataOut, out error));
        Assert.Equal(new object[] { "d", 1, 2 }, dataOut);
        Assert.Equal(1, server.proccodempl(new object[] { "e" }, out dataOut, out error));
        Assert.Equal(new object[] { "e" }, dataOut);
    }

    [Fact]
    public void LostSessionLogsInAgainAndRetries()
    {
        Login();
        RestartServer();
        // This succeeds only if the client logs in again on the new session, with the earlier
        // user, before it retries.
        Assert.Equal("EMPL|select|a", GetRecords(new object[] { "a" }, "select"));
        RestartServer();
        object dataOut;
        string error;
        // After a second restart, a call with out parameters also recovers.
        Assert.Equal(1, server.EjecutarSQL(new object[] { "select 1" }, out dataOut, out error));
        Assert.Equal(new object[] { "select 1" }, dataOut);
    }

    [Fact]
    public void LostSessionWithARefusedLoginIsACOMException()
    {
        object dataOut;
        string error;
        Assert.Equal(1, Login("", out dataOut, out error));
        RestartServer();
        // The re-login repeats the refused empty user, so the refusal text arrives as the
        // COMException message.
        Assert.Equal(Refused, Assert.Throws<COMException>(() => GetRecords("a", "select")).Message);
    }

    [Fact]
    public void ServerFaultIsACOMException()
    {
        // Without a login, the stub's fault text becomes the COMException message.
        Assert.Equal("Sesion no iniciada: ingrese con ProgramLogin", Assert.Throws<COMException>(() => GetRecords("a", "select")).Message);
    }

    [Fact]
    public void DisposeClosesTheChannel()
    {
        Login();
        server.Dispose();
        // Once the client is disposed, a call raises COMException rather than reaching the host.
        Assert.Throws<COMException>(() => server.BuscarFechaServidor());
    }
}
