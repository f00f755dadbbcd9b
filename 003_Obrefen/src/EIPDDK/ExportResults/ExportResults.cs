/*
 * Exports the rows of a ListView to a tab-separated text file under an .xls name chosen in a save
 * dialog, then shows a completion message; a cancelled dialog writes nothing.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Obrefen.EIPDDK.ExportResults
{
    public class ExportResults
    {
        public void Results(ListView listViewResults)
        {
            StreamWriter outputFile;

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel Files (*.xls)|*.xls|All files (*.*)|*.*";
            dlg.RestoreDirectory = true;
            // The dialog opens in this folder and suggests this file name.
            dlg.InitialDirectory = "c:\\TestResults\\";
            dlg.FileName = "TestResults.xls";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string[] columns = new string[listViewResults.Columns.Count];
                string filePath = dlg.FileName;
                // false overwrites an existing file instead of appending to it.
                outputFile = new StreamWriter(filePath, false);
                outputFile.AutoFlush = true;
                try
                {
                int i;

                //Add Header text to txt file.
                for (i = 0; i < listViewResults.Columns.Count; i++)
                {
                    // The header gets no newline of its own and starts with a tab; columns Test
                    // and Result give "\tTest\tResult".
                    outputFile.Write("\t" + listViewResults.Columns[i].Text.ToString());
                }
                int rownum = 1;
                int p = 0;
                string line = "";

                //Write Data from ListView to txt file.

                for (p = 0; p < listViewResults.Items.Count; p++)
                {
                    if (rownum <= listViewResults.Items.Count)
                        rownum = rownum + 1;

                    // Each row begins with its own newline and WriteLine adds another, so rows are
                    // separated by an empty line; item A, Pass gives "\n\t'A\t'Pass".
                    line = "\n";

                    for (i = 0; i < listViewResults.Columns.Count; i++)
                    {
                        // SubItems are read by column index, so every item needs at least as many
                        // subitems as there are columns.
                        line = line + "\t'" + listViewResults.Items[p].SubItems[i].Text.ToString();
                    }
                    outputFile.WriteLine(line);
                }
                }
                finally
                {
                    // Closing in finally releases the file even if a write throws, and the
                    // completion message then does not appear.
                    outputFile.Close();
                }
                MessageBox.Show("Process Completed!", "Export to Excel",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
