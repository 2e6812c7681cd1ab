// Stand-in for the Kactus application server, which can't be had here: it hosts the product's own
// IKNmIfcafWCF contract at net.tcp://localhost:PORT/KNmIfcafWCF, one instance per session.
// ProgramLogin refuses an empty user; any other call before a login is a FaultException (its text
// reaches the client under Mono only with IncludeExceptionDetailInFaults); every other answer is
// computed from the call's own arguments. object-typed replies are strings or byte arrays, since
// Mono's WCF can't serialize an object[] inside an object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using KNmIfcafBD.ServiceReference;

namespace KNmIfcafServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, IncludeExceptionDetailInFaults = true)]
    public class KNmIfcafWCF : IKNmIfcafWCF
    {
        bool g_logueado;
        readonly List<string> g_proveedores = new List<string>();

        public static ServiceHost Open(string host, int port)
        {
            ServiceHost serviceHost = new ServiceHost(typeof(KNmIfcafWCF));
            serviceHost.AddServiceEndpoint(typeof(IKNmIfcafWCF), new NetTcpBinding(SecurityMode.None), "net.tcp://" + host + ":" + port + "/KNmIfcafWCF");
            serviceHost.Open();
            return serviceHost;
        }

        public static void Main(string[] args)
        {
            Open("localhost", int.Parse(args[0]));
            Console.WriteLine("KNmIfcafWCF listening on net.tcp://localhost:" + args[0] + "/KNmIfcafWCF");
            Thread.Sleep(Timeout.Infinite);
        }

        void VerificaSesion(string proveedor = null)
        {
            if (!g_logueado)
                throw new FaultException("Sesion no iniciada: ingrese con ProgramLogin");
            if (proveedor != null && !g_proveedores.Contains(proveedor))
                g_proveedores.Add(proveedor);
        }

        int Devuelve(object[] pDataIn, out object[] pDataOut, out string pStError)
        {
            VerificaSesion();
            pDataOut = pDataIn;
            pStError = "";
            return pDataIn.Length;
        }

        public int ProgramLogin(object[] pDataIN, out object[] pDataOUT, out string pStError)
        {
            pDataOUT = pDataIN;
            if (pDataIN == null || pDataIN.Length == 0 || string.IsNullOrEmpty(pDataIN[0] as string))
            {
                pStError = "Usuario vacio: ingreso rechazado";
                return 1;
            }
            g_logueado = true;
            pStError = "";
            return 0;
        }

        public object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData)
        {
            VerificaSesion(ProviderName);
            ErrorCount = MaxErrors;
            return Delta;
        }

        public object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object[] Params, ref object OwnerData)
        {
            VerificaSesion(ProviderName);
            RecsOut = Count;
            return ProviderName + "|" + CommandText + "|" + string.Join(",", Params);
        }

        public object AS_DataRequest(string ProviderName, object[] Data)
        {
            VerificaSesion(ProviderName);
            return ProviderName + "|" + string.Join(",", Data);
        }

        public object AS_GetProviderNames()
        {
            VerificaSesion();
            return string.Join(",", g_proveedores);
        }

        public object AS_GetParams(string ProviderName, ref object OwnerData)
        {
            VerificaSesion(ProviderName);
            return ProviderName + "|" + OwnerData;
        }

        public object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData)
        {
            VerificaSesion(ProviderName);
            return ProviderName + "|" + Row + "|" + RequestType;
        }

        public void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData)
        {
            VerificaSesion(ProviderName);
            Params = ProviderName + "|" + CommandText + "|" + Params;
        }

        public int Generic(object[] pDataIN, out object[] pDataOUT)
        {
            string error;
            return Devuelve(pDataIN, out pDataOUT, out error);
        }

        public DateTime BuscarFechaServidor()
        {
            VerificaSesion();
            return DateTime.Now;
        }

        public void ActualizarSalidas(string pStCodProg)
        {
            VerificaSesion();
            Console.WriteLine("ActualizarSalidas " + pStCodProg);
        }

        public void BuscarPathProgramaArreglo(object[] pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object[] pDataOUT)
        {
            VerificaSesion();
            pDataOUT = pArrPrograma.Select(programa => (object)(pStTipUsua + "/" + pStCodUsua + "/" + programa + "?" + pStParams)).ToArray();
        }

        public int GenerarRMT(object[] pDataIN)
        {
            VerificaSesion();
            return pDataIN.Length;
        }

        public void AsignaEmpresa(object[] pDataIN)
        {
            VerificaSesion();
            Console.WriteLine("AsignaEmpresa " + string.Join(",", pDataIN));
        }

        public int EjecutarSQL(object[] pDataIN, out object[] pDataOUT, out string pStError) { return Devuelve(pDataIN, out pDataOUT, out pStError); }
        public int procesar(object[] pDataIn, out object[] pDataOut, out string pStError) { return Devuelve(pDataIn, out pDataOut, out pStError); }
        public int progreso(object[] pDataIn, out object[] pDataOut, out string pStError) { return Devuelve(pDataIn, out pDataOut, out pStError); }
        public int procdeudor(object[] pDataIn, out object[] pDataOut, out string pStError) { return Devuelve(pDataIn, out pDataOut, out pStError); }
        public int proccodempl(object[] pDataIn, out object[] pDataOut, out string pStError) { return Devuelve(pDataIn, out pDataOut, out pStError); }
    }
}
