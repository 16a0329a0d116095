/*
 * One scan slot; FrmScanNet_VM writes ID bytes from index 1, leaving index 0 zero.
 */
namespace TestSeriePad.models
{
    public class DefScanNetwork
    {
        public byte NbNode { get; set; }
        public byte NbSubnet { get; set; }
        public byte[] Neuronid = new byte[7];
        public byte[] RepProgramID = new byte[9];
    }

}
