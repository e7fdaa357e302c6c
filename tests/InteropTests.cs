/*
 * Drives four interop wrappers. Two are hosted ActiveX controls, a fingerprint sensor and a DICOM
 * reader; after AttachStandIn, calls and properties reach an attached object. The other two are
 * event providers built by reflection for the BarcodeX and VBox event interfaces, whose add_ and
 * remove_ methods connect handlers to the control's sinks and whose Dispose unadvises them. Files
 * are written to the system temp folder under an InteropTests_ prefix.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BARCODEXLib;
using BarcodeXStandIn;
using FingerPrint;
using VBoxLib;
using VBoxStandIn;
using Xunit;

namespace Program.Tests
{
    /// <summary>The four interop libraries, each driven through its own code over its control's stand-in.</summary>
    public class InteropTests
    {
        private static string Temp(string name) { return Path.Combine(Path.GetTempPath(), "InteropTests_" + name); }

        [Fact]
        public void AxEpassFP_PassesTemplateBuffersToTheSensor()
        {
            string f1 = Temp("f1.png"), f2 = Temp("f2.png");
            FingerPrintExample.Program.DrawFinger(f1, 1);
            FingerPrintExample.Program.DrawFinger(f2, 2);
            EpassFPStub sensor = new EpassFPStub { FingerImageFile = f1 };
            FingerPrintExample.HostedEpassFP ax = new FingerPrintExample.HostedEpassFP();
            // With nothing attached, the host is in an invalid ActiveX state, so the call throws.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.FP_OpenSensor());
            ax.AttachStandIn(sensor);
            // FPRows set on the host reaches the sensor, as the check on sensor.FPRows shows.
            ax.FPRows = 200;
            ax.FP_OpenSensor();
            // Template methods take ref to element 0, so each buffer is passed by its first
            // element and must be TemplateLength long.
            short[] a = new short[EpassFPStub.TemplateLength], b = new short[EpassFPStub.TemplateLength], c = new short[EpassFPStub.TemplateLength];
            int n = 0;
            // a is captured from f1 and b is enrolled from f1; c is enrolled from f2 after the
            // image file switches. So a matched with b gives 100, and a matched with c gives less
            // than 80.
            Assert.Equal(1, ax.FP_GetImage_With_Quickly(ref a[0], ref n, false, null));
            Assert.True(ax.FP_FingerEnroll(ref b[0], false));
            sensor.FingerImageFile = f2;
            Assert.True(ax.FP_FingerEnroll(ref c[0], false));
            Assert.Equal(200, sensor.FPRows);
            Assert.Equal(100, ax.FP_MatchPrint(ref a[0], ref b[0]));
            Assert.True(ax.FP_MatchPrint(ref a[0], ref c[0]) < 80);
            ax.DetachStandIn();
            ax.Dispose();
        }

        [Fact]
        public void AxDcmExport_ReturnsTheTagsOfTheLoadedFile()
        {
            string file = Temp("sample.dcm");
            DcmExportExample.Program.WriteSample(file, "李四^LI SI", true);
            DcmExportExample.HostedDcmExport ax = new DcmExportExample.HostedDcmExport();
            ax.AttachStandIn(new DcmExportLib.DcmExportStub());
            // 0 means the load succeeded. The tags read back are the ones WriteSample put in the
            // file, and ClearDcmDataBuffer empties them so getters return "".
            Assert.Equal(0u, ax.LoadDcmFile(file));
            Assert.Equal("李四^LI SI", ax.GetPatientName());
            Assert.Equal("SPS0001", ax.GetScheProStepID());
            ax.ClearDcmDataBuffer();
            Assert.Equal("", ax.GetPatientID());
            ax.DetachStandIn();
            ax.Dispose();
        }

        [Fact]
        public void BarcodeXEventProvider_ConnectsHandlersAndDisposeUnadvisesAll()
        {
            BarcodeXStub control = new BarcodeXStub();
            // Call invokes the provider's add_ and remove_ accessors by name.
            object provider = BarcodeXExample.Program.NewEventProvider(typeof(_DBarcodeXEvents_Event), control);
            int clicks = 0, downs = 0;
            _DBarcodeXEvents_ClickEventHandler onClick = () => clicks++;
            BarcodeXExample.Program.Call(provider, "add_Click", onClick);
            BarcodeXExample.Program.Call(provider, "add_MouseDown", (_DBarcodeXEvents_MouseDownEventHandler)((b, s, x, y) => downs += x));
            // Fire calls every connected sink. After remove_Click the third Click is not counted,
            // and MouseDown adds x = 7. The MouseDown sink stays connected until Dispose unadvises
            // it.
            control.Fire(s => s.Click());
            control.Fire(s => s.MouseDown(1, 0, 7, 9));
            BarcodeXExample.Program.Call(provider, "remove_Click", onClick);
            control.Fire(s => s.Click());
            Assert.Equal(1, clicks);
            Assert.Equal(7, downs);
            Assert.Equal(1, control.SinkCount);
            ((IDisposable)provider).Dispose();
            Assert.Equal(0, control.SinkCount);
        }

        [Fact]
        public void VBoxEventProvider_PassesRefArgumentsBackAndRemovesHandlers()
        {
            VBoxStub viewer = new VBoxStub();
            object provider = VBoxExample.Program.NewEventProvider(typeof(_DVBoxEvents_Event), viewer);
            // The handler clears the ref key code, and the firing side sees 46 turn into 0. After
            // the only handler is removed, no sink remains and the key stays 46.
            _DVBoxEvents_KeyDownEventHandler onKey = (ref short keyCode, short shift) => keyCode = 0;
            VBoxExample.Program.Call(provider, "add_KeyDown", onKey);
            short key = 46;
            viewer.Fire(s => s.KeyDown(ref key, 0));
            Assert.Equal(0, key);
            VBoxExample.Program.Call(provider, "remove_KeyDown", onKey);
            key = 46;
            viewer.Fire(s => s.KeyDown(ref key, 0));
            Assert.Equal(46, key);
            Assert.Equal(0, viewer.SinkCount);
            VBoxExample.Program.Call(provider, "add_KeyDown", onKey);
            ((IDisposable)provider).Dispose();
            Assert.Equal(0, viewer.SinkCount);
        }
    }
}
