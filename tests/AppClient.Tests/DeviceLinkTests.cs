/*
 * Sends frames over the virtual serial port to the stub device and checks the replies that come
 * back through DataReceive. Each test adds a row to CSysMess.ProjectDt, keyed by a new guid and
 * holding a DevMess. It then sends a frame through FrameBuild, either at once or queued on
 * DataSend.DevFrameList[key] for the send thread. It subscribes to the static DataReceive or
 * DataSend event that should answer, waits with Until, and unsubscribes again. Addressed does the
 * address exchange that the other exchanges rely on, and each test uses its own address.
 */
using System;
using System.Data;
using System.Linq;
using DevOpt;
using Xunit;
using static DeviceFixture;

/// <summary>
/// FrameBuild -> DataSend -> stubs/dsp-device -> DataReceive, on the virtual port.
/// </summary>
[Collection("Device")]
public class DeviceLinkTests
{
    const uint Sn = 0x5A000001;

    public DeviceLinkTests(DeviceFixture fx)
    {
        DevHelper.InlitTable();
    }

    /// <summary>A project row for the device with one output gain and two VU meters.</summary>
    static DataRow AddRow(byte addr, bool online)
    {
        DevMess dm = new DevMess();
        dm.Online = online;
        dm.BaseMode.DevAddr = addr;
        dm.DevInf.DevSN = Sn;
        // One gain and two VU entries give the gain and VU frames something to encode and fill.
        dm.GainList["Out0"] = new ProGain { Index = 0x10 };
        dm.DspVuList["In0"] = new ProDspVu { Index = 0x30 };
        dm.DspVuList["Out0"] = new ProDspVu { Index = 0x31 };
        DataRow row = CSysMess.ProjectDt.NewRow();
        row["guid"] = CCommon.BuiltNewKey();
        // The address goes both into the row and into the DevMess's BaseMode.
        row["addr"] = addr;
        row["mess"] = dm;
        CSysMess.ProjectDt.Rows.Add(row);
        return row;
    }

    /// <summary>Gives the device the address (as InitiNewDev does) and returns its row.</summary>
    static DataRow Addressed(byte addr)
    {
        DataRow row = AddRow(addr, true);
        string key = row["guid"].ToString();
        ProAck ack = null;
        // The events are static and shared by all rows, so only the answer for this row's key
        // counts.
        DataReceive.FoundEvents h = (k, a) => { if (k == key) ack = a; };
        DataReceive.FoundCallBack += h;
        FrameBuild.SendEditAddrFrame(row, addr);
        Until(() => ack != null, "address ack");
        // Unsubscribes so the handler can't fire during later tests.
        DataReceive.FoundCallBack -= h;
        Assert.Equal(0u, ack.Ack.AmIndex);
        return row;
    }

    [Fact]
    public void NetStartRaisesInitiEvents()
    {
        string key = AddRow(0, false)["guid"].ToString();
        ProDevInf found = null;
        DataReceive.InitiEventsHandler h = (k, bm, inf) => { if (k == key) found = inf; };
        DataReceive.InitiEvents += h;
        // The row starts offline at address 0; the found event must carry the proId and the serial
        // number set in AddRow.
        FrameBuild.NetStart(key);
        Until(() => found != null, "device found");
        DataReceive.InitiEvents -= h;
        Assert.Equal(6u, found.ProId);
        Assert.Equal(Sn, found.DevSN);
    }

    [Fact]
    public void EditAddrGivesTheDeviceItsAddress()
    {
        DataRow row = Addressed(3);
        string key = row["guid"].ToString(), answered = null;
        DataReceive.RecEvents h = k => answered = k;
        DataReceive.OnLineState += h;
        // Queued for the send thread rather than sent directly, as the program polls online state.
        DataSend.DevFrameList[key].Enqueue(FrameBuild.OnlineTest(row));
        Until(() => answered == key, "answer");
        DataReceive.OnLineState -= h;
    }

    [Fact]
    public void GainWriteIsReadBackIntoDevMess()
    {
        DataRow row = Addressed(4);
        DevMess dm = (DevMess)row["mess"];
        string key = row["guid"].ToString();
        int acks = 0;
        DataReceive.AckEvents h = (k, err) => { if (k == key) acks++; };
        DataReceive.RecAckEvents += h;
        dm.GainList["Out0"].Gain.Value = -6f;
        // Two acks are expected: one for the frame built with 6 and one for the queued frame built
        // with 5. The local value is set to 0 in between, so ending at -6 shows the second
        // exchange read the written value back into DevMess.
        FrameBuild.BuildFrame(row, dm.GainList["Out0"], 6, false);
        dm.GainList["Out0"].Gain.Value = 0f;
        DataSend.DevFrameList[key].Enqueue(FrameBuild.BuildFrame(row, dm.GainList["Out0"], 5));
        Until(() => acks == 2, "two acks");
        DataReceive.RecAckEvents -= h;
        Assert.Equal(-6f, dm.GainList["Out0"].Gain.Value);
    }

    [Fact]
    public void VuRequestFillsDspVuList()
    {
        DataRow row = Addressed(5);
        DevMess dm = (DevMess)row["mess"];
        string key = row["guid"].ToString();
        // -500 serves as a marker value; any level filled in by the answer replaces it.
        foreach (ProDspVu v in dm.DspVuList.Values) v.DspVu.Level = -500;
        bool vu = false;
        // The OR-assignment keeps the flag set once this row's answer arrives, even if other rows
        // raise the event afterwards.
        DataReceive.VuEvents h = k => vu |= k == key;
        DataReceive.DspVuEvents += h;
        FrameBuild.BuildVuFrame(row);
        Until(() => vu, "VU answer");
        DataReceive.DspVuEvents -= h;
        Assert.All(dm.DspVuList.Values, v => Assert.NotEqual(-500f, v.DspVu.Level));
    }

    [Fact]
    public void SilentDeviceIsMarkedOffline()
    {
        DataRow row = Addressed(6);
        FrameBuild.SendEditAddrFrame(row, 7); // the device moves on; the row still sends to 6
        string key = row["guid"].ToString(), off = null;
        DataSend.OffLine h = k => off = k;
        DataSend.DevOffLine += h;
        // The device no longer answers at address 6, so the send path must raise DevOffLine and
        // mark the DevMess offline.
        DataSend.DevFrameList[key].Enqueue(FrameBuild.OnlineTest(row));
        Until(() => off == key, "device offline");
        DataSend.DevOffLine -= h;
        Assert.False(((DevMess)row["mess"]).Online);
    }

    [Fact]
    public void FramesFailingChecksumOrLengthAreRefused()
    {
        DataRow row = AddRow(1, true);
        byte[] f = FrameBuild.BuildFrame(row, ((DevMess)row["mess"]).GainList["Out0"], 6).Data;
        Assert.True(DataSend.IsFrameIntegrity(f, 3));
        // Dropping the last 4 bytes must fail the length check.
        Assert.False(DataSend.IsFrameIntegrity(f.Take(f.Length - 4).ToArray(), 3));
        // Flipping one bit inside the frame must fail the checksum.
        f[14] ^= 1;
        Assert.False(DataSend.IsFrameIntegrity(f, 3));
    }

    [Fact]
    public void SendThreadEndsOnCloseAndStartsAgain()
    {
        DataSend.SendThreadClose();
        // The thread must end within 5 s of the close.
        Assert.True(DataSend.SendThd.Join(5000));
        DataSend.SendThreadStart();
        // A background thread can't keep the test host running after the tests end.
        DataSend.SendThd.IsBackground = true;
        // A full address exchange shows the restarted thread sends again.
        Addressed(8);
    }
}
