/*
 * Runs the window against a StandIn meter process started with an AES key, and checks three
 * outcomes. A matching key reads the voltage. A different key gets no reply, so the batch ends at
 * the time-out. A key of the wrong length is refused before anything is logged.
 */
using System.Windows.Forms;
using Xunit;

namespace PcSoftWare.Tests
{
    /// <summary>The AES加密通讯 link against a stand-in started with a key.</summary>
    public class AesTests
    {
        private const string Key = "0123456789ABCDEF";

        /// <summary>
        /// Encrypted sets the meter address and the key, connects to the given StandIn and ticks
        /// only voltage, so each test sends a single read. It never touches inUseAES_chk, which the
        /// first test expects to be ticked already.
        /// </summary>
        private static Window Encrypted(StandIn meter, string key)
        {
            Window window = new Window();
            window.Get<TextBox>("txt_address").Text = "123456789012";
            window.Get<TextBox>("custKey_txt").Text = key;
            window.Connect(meter.Port);
            window.Box("chk_r_voltage").Checked = true;
            return window;
        }

        [Fact]
        public void EncryptedReadShowsTheValuesAndLogsPlainFrames()
        {
            using (StandIn meter = new StandIn(Key))
            using (Window window = Encrypted(meter, Key))
            {
                Assert.True(window.Box("inUseAES_chk").Checked);
                window.Run("send_btn");
                Assert.Contains("电压:220.5 V", window.Text("result_rtx"));
                // The expected send line is the same frame as in the plain DL/T 645 read test, so
                // the log is expected to show frames without their encryption.
                Assert.Contains("发送:68 12 90 78 56 34 12 68 11 04 33 34 34 35 6B 16", window.Text("message_rtx"));
                Assert.Contains("接收:68 12 90 78 56 34 12 68 91", window.Text("message_rtx"));
            }
        }

        [Fact]
        public void AnotherKeyEndsInTheTimeOut()
        {
            using (StandIn meter = new StandIn(Key))
            using (Window window = Encrypted(meter, "FEDCBA9876543210"))
            {
                // A two-second time-out keeps the unanswered read short, and the test expects the
                // batch to end with 电表无应答.
                window.TimeOut(2);
                window.Run("send_btn");
                Assert.Equal("电表无应答", window.Text("lbl_tag"));
            }
        }

        [Fact]
        public void ShortKeySendsNothing()
        {
            using (StandIn meter = new StandIn(Key))
            using (Window window = Encrypted(meter, "0123456789"))
            {
                // Click, not Run: the short key is expected to stop the send at once, so the
                // message box stays empty and send_btn stays enabled.
                window.Click("send_btn");
                Assert.Equal("AES密钥必须为16位", window.Text("lbl_tag"));
                Assert.Equal("", window.Text("message_rtx"));
                Assert.True(window.Get<Button>("send_btn").Enabled);
            }
        }
    }
}
