/*
 * Tests of the Go button. Each test builds real images in a fresh temporary folder and fills in
 * the window as a user would through Go. It then checks the written thumbnails' size and format,
 * or the message boxes shown. An empty list of boxes means the run showed no message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace Nails.Tests {
    public class ThumbnailTests : IDisposable {
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose() {
            Directory.Delete(dir, true);
        }

        string MakeImage(string name, int width, int height, ImageFormat format) {
            string path = Path.Combine(dir, name);
            using(var image = new Bitmap(width, height)) image.Save(path, format);
            return path;
        }

        /// <summary>
        /// Fills in the window as a user would and clicks Go; returns the message boxes it showed.
        /// </summary>
        List<string> Go(string inputFiles, string outputDir, string width, string height, string naming) {
            using(var window = Ui.Open()) {
                Ui.Type(window, "txtInputFiles", inputFiles);
                Ui.Type(window, "txtOutputDir", outputDir);
                Ui.Type(window, "txtWidth", width);
                Ui.Type(window, "txtHeight", height);
                Ui.Type(window, "txtNaming", naming);
                return Ui.Click(window, "btnGo");
            }
        }

        static void AssertImage(string path, int width, int height, ImageFormat format) {
            // Image.FromFile keeps the file open until the image is disposed, so the using lets
            // Dispose delete the folder afterwards.
            using(var image = Image.FromFile(path)) {
                Assert.Equal(new Size(width, height), image.Size);
                // Compares RawFormat GUIDs because the format read back is a different object from
                // the ImageFormat passed in, while its GUID names the encoding actually in the
                // file.
                Assert.Equal(format.Guid, image.RawFormat.Guid);
            }
        }

        [Fact]
        public void GoWritesEachThumbnailInItsOwnFormat() {
            string output = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
            string png = MakeImage("wide.png", 1600, 900, ImageFormat.Png);
            string jpg = MakeImage("square.jpg", 800, 800, ImageFormat.Jpeg);
            string bmp = MakeImage("tall.bmp", 300, 600, ImageFormat.Bmp);
            string gif = MakeImage("anim.gif", 240, 120, ImageFormat.Gif);

            // The separators vary between "; ", ";" and " ; " to show that spaces around
            // semicolons are ignored. A blank width with height 120 scales by height: 1600x900
            // gives 1600*120/900 = 213.3, written as 213, and 300x600 gives 60. The 240x120 gif is
            // already 120 high and keeps its size.
            Assert.Empty(Go(png + "; " + jpg + ";" + bmp + " ; " + gif, output, "", "120", "%f_t.%e"));

            AssertImage(Path.Combine(output, "wide_t.png"), 213, 120, ImageFormat.Png);
            AssertImage(Path.Combine(output, "square_t.jpg"), 120, 120, ImageFormat.Jpeg);
            AssertImage(Path.Combine(output, "tall_t.bmp"), 60, 120, ImageFormat.Bmp);
            AssertImage(Path.Combine(output, "anim_t.gif"), 240, 120, ImageFormat.Gif);
        }

        /// <summary>
        /// Width 100 alone on 1600x900 gives 100 x 56.25, written as 56. An 800 square within
        /// 160x120 is limited by the height to 120x120. 1600x900 within 160x120 is limited by the
        /// width to 160x90.
        /// </summary>
        [Theory]
        [InlineData(1600, 900, "100", "", 100, 56)]
        [InlineData(800, 800, "160", "120", 120, 120)]
        [InlineData(1600, 900, "160", "120", 160, 90)]
        public void ThumbnailKeepsAspectRatioWithinGivenSize(int sourceWidth, int sourceHeight, string width, string height, int expectedWidth, int expectedHeight) {
            string input = MakeImage("in.png", sourceWidth, sourceHeight, ImageFormat.Png);
            Assert.Empty(Go(input, dir, width, height, "%f_t.%e"));
            AssertImage(Path.Combine(dir, "in_t.png"), expectedWidth, expectedHeight, ImageFormat.Png);
        }

        [Fact]
        public void NamingSchemeTakesUpperCaseLettersAndPercent() {
            string input = MakeImage("in.png", 40, 20, ImageFormat.Png);
            // %F and %E act like %f and %e, and %% yields one percent sign, so in.png becomes
            // in%.png.
            Assert.Empty(Go(input, dir, "", "10", "%F%%.%E"));
            Assert.True(File.Exists(Path.Combine(dir, "in%.png")));
        }

        [Fact]
        public void BlankOutputDirectoryStopsAndWritesNothing() {
            string input = MakeImage("in.png", 40, 20, ImageFormat.Png);
            var box = Assert.Single(Go(input, " ", "", "10", "%f_t.%e"));
            Assert.Equal("No output directory: No output directory was specified.", box);
            // The only file left in the folder is the input image, so nothing was written.
            Assert.Single(Directory.GetFiles(dir));
        }

        [Fact]
        public void FileThatIsNotAnImageIsListedAndOthersAreStillWritten() {
            string bad = Path.Combine(dir, "bad.png");
            File.WriteAllText(bad, "not an image");
            string good = MakeImage("good.png", 40, 20, ImageFormat.Png);

            var box = Assert.Single(Go(bad + ";" + good, dir, "", "10", "%f_t.%e"));

            // The bad file yields one summary box listing its path followed by its error, while
            // the good file is still converted; 40x20 with height 10 gives 20x10.
            Assert.StartsWith("Some files failed: The following images failed:\n" + bad + ": ", box);
            Assert.False(File.Exists(Path.Combine(dir, "bad_t.png")));
            AssertImage(Path.Combine(dir, "good_t.png"), 20, 10, ImageFormat.Png);
        }
    }
}
