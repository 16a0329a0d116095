/*
 * Checks two view models: running the pad-select command on FrmMain_VM switches every pad entry
 * from hidden and disabled to visible and enabled and stores the node and name, and constructing
 * FrmScanNet_VM persists DtPadEnable.
 */
using TestSeriePad.pagesButtons;
using Xunit;

namespace TestSeriePad.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void SelectPadShowsThePadEntriesAndRecordsTheNode()
        {
            FrmMain_VM vm = new FrmMain_VM();
            // Visibility and enable flags are strings, so the start state is compared as text.
            Assert.All(new[] { vm.ScanPadVisible, vm.DataPadVisible, vm.MessagePadVisible, vm.MessageConcaVisible, vm.ReprogPadVisible }, v => Assert.Equal("Hidden", v));
            Assert.All(new[] { vm.ScanPadEnable, vm.DataPadEnable, vm.MessagePadEnable, vm.MessageConcaEnable, vm.ReprogPadEnable }, v => Assert.Equal("False", v));

            vm.STSelectPad.Execute(null);

            Assert.All(new[] { vm.ScanPadVisible, vm.DataPadVisible, vm.MessagePadVisible, vm.MessageConcaVisible, vm.ReprogPadVisible }, v => Assert.Equal("Visible", v));
            Assert.All(new[] { vm.ScanPadEnable, vm.DataPadEnable, vm.MessagePadEnable, vm.MessageConcaEnable, vm.ReprogPadEnable }, v => Assert.Equal("True", v));
            Assert.Equal("NodePAD", vm.NV_Display_ID);
            Assert.Equal("PAD", vm.Name_AFF);
        }

        [Fact]
        public void OpeningTheScanPageSavesDtPadEnable()
        {
            // Reset clears any earlier stored value so only the constructor can make the check
            // pass.
            Settings1.Default.Reset();

            new FrmScanNet_VM();

            Assert.Equal("true", new Settings1().DtPadEnable);
        }
    }
}
