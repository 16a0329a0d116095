/*
 * Scans the network for nodes. Building it clears 128 result slots and sets DtPadEnable to "true".
 * FunScan first calls ScanNetwork, which queries nodes one slot at a time from index 1 and fills
 * each slot's ID bytes from the reply, then walks the filled slots, shows each neuron and program
 * ID in a message box, and stores the node count. The window property must be set before a scan
 * finds a node, because each result enables ReprogEnable in that window's resources.
 */
using System;
using System.Windows;
using System.Windows.Input;
using TestSeriePad.models;

namespace TestSeriePad.pagesButtons
{
    public class FrmScanNet_VM
    {
        /// <summary>
        /// Slot 0 is never filled by ScanNetwork; slots 1 to 127 hold results.
        /// </summary>
        public DefScanNetwork[] ResultScanNetwork = new DefScanNetwork[128];
        /// <summary>
        /// Reply buffer: the request writes 14 bytes from index 1, six ID bytes then eight program
        /// ID bytes.
        /// </summary>
        public byte[] RepQueryId = new byte[16];
        public Window window { get; set; }
        public bool AtLeastOneNodeIsOnNetwork;
        public ICommand STScanButton { get; set; }

        /// <summary>
        /// A separate instance from Settings1.Default: the scan flags go through this one,
        /// DtPadEnable through Default.
        /// </summary>
        Settings1 settings1 = new Settings1();
        public FrmScanNet_VM()
        {
            STScanButton = new RelayCommandNoObject(FunScan);
            InitFrame();
            Settings1.Default.DtPadEnable = "true";
            Settings1.Default.Save();
        }

        private void InitFrame()
        {
            int i;
            int j;
            int k;

            for (i = 0; i < 128; i++)
            {
                DefScanNetwork defScanNetwork = new DefScanNetwork();
                for (j = 0; j < 7; j++)
                {
                    defScanNetwork.Neuronid[j] = 0x00;
                }
                for (k = 0; k < 9; k++)
                {
                    defScanNetwork.RepProgramID[k] = 0x00;
                }
                defScanNetwork.NbNode = 0x00;
                defScanNetwork.NbSubnet = 0x00;
                ResultScanNetwork[i] = defScanNetwork;
            }
        }
        private void FunScan()
        {
            string programId = ""; string neuronId = "";
            int nbre = 1;
            int j;
            ScanNetwork();

            if (settings1.AtLeastOneNodeIsOnNetwork)
            {
                // Stops at the first slot whose Neuronid bytes 1 to 4 are zero; with two replies,
                // slots 1 and 2 show and slot 3 ends the loop.
                while ((nbre < 128) && !((ResultScanNetwork[nbre].Neuronid[1] == 0) && (ResultScanNetwork[nbre].Neuronid[2] == 0) && (ResultScanNetwork[nbre].Neuronid[3] == 0) && (ResultScanNetwork[nbre].Neuronid[4] == 0)))
                {
                    byte[] FirstNeuronId = new byte[6];
                    for (j = 0; j < 6; j++)
                    {
                        FirstNeuronId[j] = ResultScanNetwork[nbre].Neuronid[j + 1];
                    }
                    byte[] FirstProgramId = new byte[8];
                    for (j = 0; j < 8; j++)
                    {
                        FirstProgramId[j] = ResultScanNetwork[nbre].RepProgramID[j + 1];
                    }
                    // BitConverter gives hex pairs joined by dashes, so six bytes become text like
                    // "0A 1B 2C 3D 4E 5F".
                    neuronId = BitConverter.ToString(FirstNeuronId).Replace("-", " ");
                    programId = BitConverter.ToString(FirstProgramId).Replace("-", " ");
                    MessageBox.Show("PAD" + nbre.ToString() + " " + neuronId + " " + programId, "Result");
                    nbre++;
                    settings1.FlagScanOK = true;
                    settings1.Save();
                    window.Resources["ReprogEnable"] = true;
                }
                // nbre starts at 1, so after three results are shown this stores 3.
                settings1.NbNodeOnNetwork = nbre - 1;
                settings1.Save();
            }
        }

        private void ScanNetwork()
        {
            byte[] MyByteArray = new byte[11]; Byte[] temp = new Byte[17];
            int i = 0;
            int j;
            MyByteArray[0] = 0x00;
            MyByteArray[1] = 0x01;

            settings1.AtLeastOneNodeIsOnNetwork = false;
            settings1.Save();

            //Effacer l'état online
            LbrFunction.NLMsgSendBC(ValeurStatic.MES_UNACKD_RPT, 0x00, 0x05, 0x04, 0x06, 0x00, 98, 1, ref MyByteArray[1], Convert.ToByte(false), Convert.ToByte(false), 0, 0, 0, ref temp[0]);

            do
            {
                i = i + 1;
                // i is incremented first, so the first query fills slot 1 and the loop stops at
                // 127 without overrun; NbNode is the slot index plus one, 2 for slot 1.
                ResultScanNetwork[i].NbSubnet = 0x00;
                ResultScanNetwork[i].NbNode = Convert.ToByte(i + 1);

                // Clearing the buffer makes a missing reply read as zeros, which ends the loop
                // below.
                for (j = 0; j < RepQueryId.Length; j++)
                {
                    RepQueryId[j] = 0x00;
                }

                MyByteArray[1] = 0x01;
                LbrFunction.NLMsgSendBC(ValeurStatic.MES_REQUEST, 0x00, 0x04, 0x04, 0x06, 0x00, 97, 1, ref MyByteArray[1], Convert.ToByte(false), Convert.ToByte(false), 10, 33, 14, ref RepQueryId[1]);

                // Reply bytes 1 to 6 become Neuronid[1..6] and bytes 7 to 14 become
                // RepProgramID[1..8].
                for (j = 1; j < 7; j++)
                {
                    ResultScanNetwork[i].Neuronid[j] = RepQueryId[j];
                }
                for (j = 7; j < 15; j++)
                {
                    ResultScanNetwork[i].RepProgramID[j - 6] = RepQueryId[j];
                }

                MyByteArray[1] = 0x00;

                // Sends to the ID stored in this slot; a 0 return marks at least one node present,
                // which FunScan requires before listing results.
                int SendTest = LbrFunction.NLMsgSendNID(ValeurStatic.MES_UNACKD_RPT, 0x00, 0x04, 0x04, 0x06, 0x00, 98, ref ResultScanNetwork[i].Neuronid[1], 1, ref MyByteArray[1], Convert.ToByte(false), Convert.ToByte(false), 0, 0, 0, ref temp[0]);

                if (SendTest == 0)
                {

                    settings1.AtLeastOneNodeIsOnNetwork = true;
                    settings1.Save();
                }
            }
            while (!((RepQueryId[1] == 0) && (RepQueryId[2] == 0) && (RepQueryId[3] == 0) && (RepQueryId[4] == 0)) && (i < 127));
        }
        /// <summary>
        /// Pads a one-character string with a leading "0", so "A" becomes "0A"; longer strings
        /// return unchanged.
        /// </summary>
        private string LetterToNumber(string letter)
        {
            if (letter.Length == 1)
            {
                return "0" + letter;
            }
            return letter;
        }
    }

}
