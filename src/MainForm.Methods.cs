using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Nails {
    partial class MainForm {

        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
        public MainForm() {
            InitializeComponent();
        }

        #region Private methods
		/// <summary>
		/// Returns an array of input files, including nonexistent ones.
		/// </summary>
		string[] GetInputFiles() {
		    // Splits on ';', the separator the browse button writes when it joins chosen names
		    // with "; ".
		    string[] files = txtInputFiles.Text.Split(new char[] { ';' });
		    var trim = new List<string>(files.Length);
		    // trim files and remove empty entries
		    for(int i = 0; i < files.Length; i++) {
		        files[i] = files[i].Trim();
		        // Blank or whitespace-only entries are dropped, so paths with no text between
		        // separators never reach the caller.
		        if(!string.IsNullOrEmpty(files[i])) trim.Add(files[i]);
		    }
		    return trim.ToArray();
		}
        #endregion
    }
}
