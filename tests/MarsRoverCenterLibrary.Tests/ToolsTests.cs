/*
 * Checks the Tools helpers on tiny inputs built in each test: EDR file-name decoding, PDS label
 * reading, the 12- and 16-bit look-up tables and the VST mesh reader. The assembly attribute below
 * turns off parallel test runs for every test class in this assembly.
 */
using System;
using System.IO;
using MarsRoverCenterLibrary.Tools;
using Xunit;

// WinForms under Mono and the static look-up tables do not bear test classes running at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MarsRoverCenterLibrary.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void FileInformationDecodesEdrName()
        {
            // sol = floor((clock - sol-1 clock) / 88775.24409 + 1)
            var info = new MRCFileInformation(@"C:\x\2N126675678EFF0506P1505R0M1.JPG");
            Assert.Equal("2", info.SpacecraftID);
            Assert.Equal("Spirit", info.SpacecraftName);
            Assert.Equal("N", info.Camera);
            Assert.Equal("NAVCAM", info.CameraName);
            Assert.Equal("05", info.SiteNumber);
            Assert.Equal("06", info.DriveNumber);
            Assert.Equal(3, info.Sol);
            // A bare file name with no folder; the leading 1 names Opportunity.
            var opportunity = new MRCFileInformation("1P128229700EFF0000P2111L2M1.IMG");
            Assert.Equal("Opportunity", opportunity.SpacecraftName);
            Assert.Equal(1, opportunity.Sol);
        }

        [Fact]
        public void FileInformationLeavesShortNamesEmpty()
        {
            // Shorter than an EDR name, so every field stays empty and the sol is 0.
            var info = new MRCFileInformation("short.jpg");
            Assert.Equal("", info.SpacecraftID);
            Assert.Equal(0, info.Sol);
        }

        [Fact]
        public void PdsLabelReadsKeysUntilEnd()
        {
            string path = Path.GetTempFileName();
            // The LINES = 9 after END must be ignored, leaving LINES at 64.
            File.WriteAllText(path, "PDS_VERSION_ID = PDS3\r\nRECORD_BYTES = 2048\r\n^IMAGE = 3\r\n" +
                "INSTRUMENT_HOST_ID = \"MER2\"\r\nROVER_MOTION_COUNTER = (12,34,5)\r\nLINES = 64\r\nLINE_SAMPLES = 1024\r\nEND\r\nLINES = 9\r\n");
            var label = new MRCPDSLabel();
            label.Read(path);
            Assert.Equal(2048, label.t_RECORD_BYTES);
            Assert.Equal(3, label.t_IMAGE);
            Assert.Equal(64, label.t_LINES);
            Assert.Equal(1024, label.t_LINE_SAMPLES);
            Assert.Equal("2", label.SpaceCraftID);
            // Site is the first value of the motion counter; RoverMotionCounter keeps the text
            // inside the parentheses.
            Assert.Equal("12", label.Site);
            Assert.Equal("12,34,5", label.RoverMotionCounter);
        }

        [Fact]
        public void LutsMapToEightBits()
        {
            var lut16 = new MRCILUT16();
            Assert.Equal(0, lut16.Get8Bits(0));
            // 16384 is a quarter of the 16-bit range yet maps to 128, half the 8-bit range, so the
            // table is not linear.
            Assert.Equal(128, lut16.Get8Bits(16384));
            var lut12 = new MRCILUT12();
            Assert.Equal(0, lut12.Get8Bits(0));
            Assert.Equal(255, lut12.Get8Bits(4191));
            // Two sample points check that a larger input never gives a smaller output.
            Assert.True(lut12.Get8Bits(2000) >= lut12.Get8Bits(1000));
        }

        [Fact]
        public void VstReaderBuildsStripTriangles()
        {
            string path = Path.GetTempFileName();
            using (var w = new BinaryWriter(File.Create(path)))
            {
                // header: magic, order, major, minor, impl, res1, res2, textures, vertices, lods
                foreach (int v in new[] { 0, 0, 1, 0, 0, 0, 0, 0, 4, 1 }) w.Write(v);
                for (int i = 0; i < 6; i++) w.Write(0f);      // bounding box
                w.Write(new byte[4096]);                      // normals block
                for (int i = 0; i < 4; i++)                   // tu, tv, x, y, z
                    foreach (float f in new[] { 0f, 0f, i, i * 2f, 0f }) w.Write(f);
                foreach (int v in new[] { 0, 0, 0, 4 }) w.Write(v); // lod header
                w.Write(0f); w.Write(1); w.Write(4);
                foreach (int v in new[] { 0, 0, 0, 0, 1, 4 }) w.Write(v); // patch header
                w.Write(4);
                // A strip of 4 indices gives 2 triangles. The second triangle ends at vertex 3,
                // whose x is 3.
                foreach (int v in new[] { 0, 1, 2, 3 }) w.Write(v);
            }
            MRCVST.VSTMesh mesh = MRCVST.LoadVst(path);
            Assert.Equal(2, mesh._vst_lod[0]._triangles.Length);
            Assert.Equal(3f, mesh._vst_lod[0]._triangles[1]._vertex_2._x);
            // A missing file gives null rather than an exception.
            Assert.Null(MRCVST.LoadVst(path + ".missing"));
        }
    }
}
