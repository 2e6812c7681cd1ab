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
        bool loggedIn;
        readonly List<string> providers = new List<string>();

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

        void Check(string provider = null)
        {
            if (!loggedIn)
                throw new FaultException("Sesion no iniciada: ingrese con ProgramLogin");
            if (provider != null && !providers.Contains(provider))
                providers.Add(provider);
        }

        int Echo(object[] pDataIn, out object[] pDataOut, out string pStError)
        {
            Check();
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
            loggedIn = true;
            pStError = "";
            return 0;
        }

        public object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData)
        {
            Check(ProviderName);
            ErrorCount = MaxErrors;
            return Delta;
        }

        public object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object[] Params, ref object OwnerData)
        {
            Check(ProviderName);
            RecsOut = Count;
            return ProviderName + "|" + CommandText + "|" + string.Join(",", Params);
        }

        public object AS_DataRequest(string ProviderName, object[] Data)
        {
            Check(ProviderName);
            return ProviderName + "|" + string.Join(",", Data);
        }

        public object AS_GetProviderNames()
        {
            Check();
            return string.Join(",", providers);
        }

        public object AS_GetParams(string ProviderName, ref object OwnerData)
        {
            Check(ProviderName);
            return ProviderName + "|" + OwnerData;
        }

        public object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData)
        {
            Check(ProviderName);
            return ProviderName + "|" + Row + "|" + RequestType;
        }

        public void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData)
        {
            Check(ProviderName);
            Params = ProviderName + "|" + CommandText + "|" + Params;
        }

        public int Generic(object[] pDataIN, out object[] pDataOUT)
        {
            string error;
            return Echo(pDataIN, out pDataOUT, out error);
        }

        public DateTime BuscarFechaServidor()
        {
            Check();
            return DateTime.Now;
        }

        public void ActualizarSalidas(string pStCodProg)
        {
            Check();
            Console.WriteLine("ActualizarSalidas " + pStCodProg);
        }

        public void BuscarPathProgramaArreglo(object[] pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object[] pDataOUT)
        {
            Check();
            pDataOUT = pArrPrograma.Select(programa => (object)(pStTipUsua + "/" + pStCodUsua + "/" + programa + "?" + pStParams)).ToArray();
        }

        public int GenerarRMT(object[] pDataIN)
        {
            Check();
            return pDataIN.Length;
        }

        public void AsignaEmpresa(object[] pDataIN)
        {
            Check();
            Console.WriteLine("AsignaEmpresa " + string.Join(",", pDataIN));
        }

        public int EjecutarSQL(object[] pDataIN, out object[] pDataOUT, out string pStError) { return Echo(pDataIN, out pDataOUT, out pStError); }
        public int procesar(object[] pDataIn, out object[] pDataOut, out string pStError) { return Echo(pDataIn, out pDataOut, out pStError); }
        public int progreso(object[] pDataIn, out object[] pDataOut, out string pStError) { return Echo(pDataIn, out pDataOut, out pStError); }
        public int procdeudor(object[] pDataIn, out object[] pDataOut, out string pStError) { return Echo(pDataIn, out pDataOut, out pStError); }
        public int proccodempl(object[] pDataIn, out object[] pDataOut, out string pStError) { return Echo(pDataIn, out pDataOut, out pStError); }
    }
}
