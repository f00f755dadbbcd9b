/*
 * NUnit tests of Image.RescaleLossy, covering both its file-writing and its byte-array-returning
 * forms. They use a sample TIFF found by a path relative to the working directory.
 */
using System;
using NUnit.Framework;
using System.Diagnostics;
using System.Resources;
using System.IO;
using System.Drawing;
using Parts.Graphics;

namespace Parts.Graphics.tests
{
    // These are tests for the rescale routines that depend on a Forms control.

    [TestFixture]
    public class RescaleTests
    {

        [Test]
        public void SimpleRescaleTest()
        {
            String sample = Path.Combine("Graphics", "tests", "testImage.tif");
            String outfile = Path.Combine("Graphics", "tests", "rescaledTestImage.jpg");

            // Removing an earlier output first means the Exists check below can pass only if this
            // run wrote the file.
            if(File.Exists(outfile))
                File.Delete(outfile);

            Image.RescaleLossy(sample, 400, System.Drawing.Drawing2D.InterpolationMode.Bicubic, outfile, "image/jpeg", 40);
            Assert.IsTrue(File.Exists(outfile));

            // Loading the output shows it decodes as an image, and the using block releases the
            // file handle afterwards.
            using (System.Drawing.Image result = System.Drawing.Image.FromFile(outfile))
            {
                Assert.IsNotNull(result);
            }
        }

        [Test]
        public void RescaleOverALongerFileLeavesOnlyTheImage()
        {
            String sample = Path.Combine("Graphics", "tests", "testImage.tif");
            String outfile = Path.Combine("Graphics", "tests", "rescaledOverOld.jpg");
            // Pre-fills the target with 200000 zero bytes, so if the rescaled output is shorter,
            // any leftover tail would make the byte comparison below fail.
            File.WriteAllBytes(outfile, new byte[200000]);

            Image.RescaleLossy(sample, 400, System.Drawing.Drawing2D.InterpolationMode.Bicubic, outfile, "image/jpeg", 40);
            byte[] got = Image.RescaleLossy(sample, 400, System.Drawing.Drawing2D.InterpolationMode.Bicubic, "image/jpeg", 40);
            // Relies on both RescaleLossy forms producing identical bytes for the same inputs.
            Assert.AreEqual(got, File.ReadAllBytes(outfile));
            File.Delete(outfile);
        }

        [Test]
        public void InMemTest()
        {
            String sample = Path.Combine("Graphics", "tests", "testImage.tif");

            byte[] got = Image.RescaleLossy(sample, 400, System.Drawing.Drawing2D.InterpolationMode.Bicubic, "image/jpeg", 40);
            Trace.WriteLine("Got data of length " + got.Length);
            Assert.IsTrue(got.Length > 0);
        }
    }
}
