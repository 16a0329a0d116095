namespace TestSeriePad.models
{
    /// <summary>
    /// Message service codes; ScanNetwork passes MES_UNACKD_RPT and MES_REQUEST.
    /// </summary>
    public class ValeurStatic
    {
        public const int MES_ACKD = 0;
        public const int MES_UNACKD_RPT = 1;
        public const int MES_UNACKED = 2;
        public const int MES_REQUEST = 3;
    }

}
