/*
 * P/Invoke entry points into nl210_32.dll for memory setup and message sending. Each ref Byte
 * parameter passes the address of one array element, so callers hand over a buffer by its starting
 * element, such as ref RepQueryId[1], with the length arguments giving byte counts.
 */
using System;
using System.Runtime.InteropServices;

namespace TestSeriePad.models
{
    public class LbrFunction
    {
        #region "Init"

        [DllImport("nl210_32.dll", EntryPoint = "NLInitMemory")]
        public static extern Byte NLInitMemory();
        [DllImport("nl210_32.dll", EntryPoint = "NLIsConfigLoaded")]
        public static extern Byte NLIsConfigLoaded();


        #endregion

        #region "Messages"

        /// <summary>
        /// Service takes the ValeurStatic codes.
        /// </summary>
        [DllImport("nl210_32.dll", EntryPoint = "NLMsgSendBC")]
        public static extern int NLMsgSendBC(int Service, Byte DomainIndex, Byte NbRetry, Byte RptTimer, Byte TxTimer, Byte subnet, Int32 code, int DataLength, ref Byte data, Byte priority, Byte Authentificated, int WaitForResponse, Byte RespCode, int RespDataLength, ref Byte respData);

        /// <summary>
        /// Adds a neuronid address; FrmScanNet_VM passes Neuronid[1], the first of six stored ID
        /// bytes, and treats a return of 0 as success.
        /// </summary>
        [DllImport("nl210_32.dll", EntryPoint = "NLMsgSendNID")]
        public static extern Int32 NLMsgSendNID(Int32 Service, Byte DomainIndex, Byte NbRetry, Byte RptTimer, Byte TxTimer, Byte subnet, Int32 code, ref Byte neuronid, Int32 DataLength, ref Byte data, Byte priority, Byte Authentificated, Int32 WaitForResponse, Byte RespCode, Int32 RespDataLength, ref Byte respData);
        #endregion


    }
}
