using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Nails {
    /// <summary>
    /// Represents the main form of the Nails program.
    /// </summary>
    public partial class MainForm : Form {
        #region Private methods
        /// <summary>
        /// Resizes the specified files and writes them to the specified output directory.
        /// </summary>
        /// <param name="inputFiles">The files to resize.</param>
        /// <param name="outputDir">The output directory. Must exist.</param>
        /// <param name="width">The width (in pixels) of the output files. If 0, width will vary to match the aspect ratio.</param>
        /// <param name="height">The height (in pixels) of the output file. If 0, height will vary to match the aspect ratio.</param>
        /// <param name="namingScheme">The naming scheme for the output files. Contains the following special replacements: %% becomes %, %e becomes the file extension (without the dot), and %f becomes the filename (without the path or extension).</param>
        void ResizeFiles(string[] inputFiles, string outputDir, int width, int height, string namingScheme) {
            var failedFiles = new List<KeyValuePair<string, Exception>>();
            // Zero when height is blank; then width must be nonzero and the height test below
            // never reads this value.
            double idealAspectRatio = (height == 0) ? 0 : (double)width / height;
            progress.Value = 0;
            progress.Maximum = inputFiles.Length;

            foreach(string file in inputFiles) {
                if(!string.IsNullOrEmpty(file)) {
                    Bitmap resized = null;
                    try {
                        ImageFormat format;
                        using(Image i = Image.FromFile(file)) {
                            int w, h;
                            // A 0-pixel dimension in the source would make this ratio infinity or
                            // NaN.
                            double originalAspectRatio = (double)i.Width / i.Height;
                            
                            // Height governs when width is blank, or when the source is narrower
                            // than the requested box, so the result fits inside both limits.
                            // Example: box 160x120 (ideal 1.333), source 800x800 (ratio 1.0) gives
                            // 120x120; source 1600x900 (ratio 1.778) takes the else branch and
                            // gives 160x90.
                            if(width == 0 || (height != 0 && originalAspectRatio < idealAspectRatio)) {
                                w = (int)Math.Round(height * originalAspectRatio);
                                h = height;
                            }
                            else {
                                w = width;
                                // Only reached with width nonzero, so the ratio is never divided
                                // into a blank width.
                                h = (int)Math.Round(width / originalAspectRatio);
                            }

                            // Rounding can give 0 for a very thin source (e.g. 1000x1 at width 100
                            // rounds height to 0), and the Bitmap constructor then throws; the
                            // catch below records the file as failed.
                            resized = new Bitmap(w, h, PixelFormat.Format24bppRgb);
                            // A non-indexed source has an empty palette, which GDI+ refuses to set.
                            if(i.Palette.Entries.Length != 0) resized.Palette = i.Palette;
                            using(Graphics g = Graphics.FromImage(resized)) {
                                // SourceCopy writes source pixels straight over the blank bitmap
                                // instead of blending with it.
                                g.CompositingMode = CompositingMode.SourceCopy;
                                g.CompositingQuality = CompositingQuality.HighQuality;
                                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                g.DrawImage(i, new Rectangle(0, 0, w, h));
                            }
                            // The format is read before the using block disposes the source image,
                            // so the thumbnail is saved in the input's format.
                            format = i.RawFormat;
                        }

                        // The name is built after the source is disposed, so an output name equal
                        // to the input path can be written once the file is no longer held open.
                        string output = CreateOutputFilename(file, outputDir, namingScheme);
                        resized.Save(output, format);
                        resized.Dispose();
                    }
                    catch(Exception ex) {
                        // Covers failures after the bitmap exists but before or during Save; a
                        // failed load or bad size leaves it null.
                        if(resized != null) resized.Dispose();
                        failedFiles.Add(new KeyValuePair<string, Exception>(file, ex));
                    }
                }

                // Counts blank entries and failures too, so the bar always reaches Maximum.
                progress.Value++;
                // Pumps messages so the progress bar repaints during the loop, which runs on the
                // UI thread.
                Application.DoEvents();
            }

            // inform the user of any files that failed to process
            if(failedFiles.Count != 0) {
                string msg = "The following images failed:\n";
                foreach(var kvp in failedFiles) msg += kvp.Key + ": " + kvp.Value.Message + "\n";
                MessageBox.Show(msg, "Some files failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
            // Reset after the failure dialog is closed, so the full bar stays visible while it is
            // shown.
            progress.Value = 0;
        }

        /// <summary>
        /// Occurs when the user clicks the Help button.
        /// </summary>
        void btnHelp_Click(object sender, EventArgs e) {
            MessageBox.Show(
"1. Select the input files and output directory.\n\n" +
"2. Select the thumbnail width and/or height. A blank width or height means to allow that dimension to stretch arbitrarily to match the other dimension. If both width and height are specified, the thumbnail will be at most the given width and height. In all cases, the original aspect ratio will be preserved.\n\n" +
"3. Select a naming scheme, or use the default.\n\n" +
"4. Click Go!", "Simple Help", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Occurs when the user clicks the Go button.
        /// </summary>
        void btnGo_Click(object sender, EventArgs e) {
            var inputFiles = GetInputFiles();
            foreach(string file in inputFiles) {
                // Every path is checked before any work starts, so a single missing file stops the
                // whole batch.
                if(!File.Exists(file)) {
                    MessageBox.Show("The input file '" + file + "' was not found.", "File not found", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            if(inputFiles.Length == 0) {
                MessageBox.Show("No input files were specified.", "Nothing to do", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            string outputDir = txtOutputDir.Text.Trim();
            if(string.IsNullOrEmpty(outputDir)) {
                MessageBox.Show("No output directory was specified.", "No output directory", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if(!Directory.Exists(outputDir)) {
                MessageBox.Show("The output directory '" + outputDir + "' does not exist.", "Bad output directory", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            int width;
            if(string.IsNullOrEmpty(txtWidth.Text.Trim())) {
                width = 0;
            }
            else if(!int.TryParse(txtWidth.Text.Trim(), out width) || width < 0) {
                MessageBox.Show("The thumbnail width is invalid. Please specify a positive integer.", "Invalid width", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            int height;
            if(string.IsNullOrEmpty(txtHeight.Text.Trim())) {
                height = 0;
            }
            else if(!int.TryParse(txtHeight.Text.Trim(), out height) || height < 0) {
                MessageBox.Show("The thumbnail height is invalid. Please specify a positive integer.", "Invalid height", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // At least one dimension is needed; ResizeFiles relies on this.
            if(width == 0 && height == 0) {
                MessageBox.Show("A thumbnail width or height must be specified.", "Missing width or height!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            string namingScheme = txtNaming.Text.Trim();
            // Same default as the designer's initial text.
            if(string.IsNullOrEmpty(namingScheme)) namingScheme = "%f_t.%e";

            Button sent = (Button)sender;
            // disable the button during processing
            sent.Enabled = false;
            ResizeFiles(inputFiles, outputDir, width, height, namingScheme);
            sent.Enabled = true;
        }

        /// <summary>
        /// Occurs when the user clicks the Browse button for the input files.
        /// </summary>
        void btnInputBrowse_Click(object sender, EventArgs e) {
            using(var ofd = new OpenFileDialog()) {
                ofd.AddExtension   = false;
                ofd.Filter         = "Images (*.jpg;*.jpeg;*.bmp;*.gif;*.png)|*.jpg;*.jpeg;*.bmp;*.gif;*.png|All Files (*.*)|*.*";
                ofd.Multiselect    = true;
                ofd.Title          = "Select image files to resize.";
                if(ofd.ShowDialog() == DialogResult.OK) {
                    txtInputFiles.Text = string.Join("; ", ofd.FileNames);
                    // Fills the output directory only when it is empty, so a folder the user chose
                    // is kept.
                    if(ofd.FileNames.Length != 0 && txtOutputDir.TextLength == 0) {
                        txtOutputDir.Text = Path.GetDirectoryName(ofd.FileNames[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Occurs when the user clicks the Select button for the output directory.
        /// </summary>
        void btnSelectOutputDir_Click(object sender, EventArgs e) {
            var inputFiles = GetInputFiles();
            using(var dlg = new FolderBrowserDialog()) {
                dlg.Description = "Select where the thumbnails will be saved.";
                if(inputFiles.Length != 0) {
                    // Starts the folder browser in the first input file's directory.
                    dlg.SelectedPath = Path.GetDirectoryName(inputFiles[0]);
                }
                if(dlg.ShowDialog() == DialogResult.OK) {
                    txtOutputDir.Text = dlg.SelectedPath;
                }
            }
        }
        #endregion

        #region Private state
        /// <summary>
        /// Describes the renaming format. Matches %%, %e, and %f.
        /// </summary>
        static Regex renameRe = new Regex(@"%[fe%]", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        #endregion

        #region Private static methods
        /// <summary>
        /// Creates an output filename given the input filename, the output directory, and a renaming format.
        /// </summary>
        /// <param name="inputFile">The path to the input file.</param>
        /// <param name="outputDirectory">The path to the output directory.</param>
        /// <param name="namingScheme">The naming scheme. Contains the following special replacements: %% becomes %, %e becomes the file extension (without the dot), and %f becomes the filename (without the path or extension).</param>
        static string CreateOutputFilename(string inputFile, string outputDirectory, string namingScheme) {
            string filename  = Path.GetFileNameWithoutExtension(inputFile);
            string extension = Path.GetExtension(inputFile).TrimStart('.');
            string result = renameRe.Replace(namingScheme, m => {
                // Index 1 is the letter after % in the two-character match.
                switch(char.ToLowerInvariant(m.Value[1])) {
                    case '%': return "%";
                    case 'f': return filename;
                    case 'e': return extension;
                    default:  return string.Empty;
                }
            });
            // No check against existing files, so an output name can overwrite one already in the
            // directory.
            return Path.Combine(outputDirectory, result);
        }
        #endregion
    }
}
