/*
 * Fetches the Edge title and address, cleans the title, copies both as two lines to the clipboard
 * and prints the outcome.
 */
using System;
using System.Windows.Forms;

namespace EdgeUrlGrabber
{
    static class Program
    {
        /// <summary>
        /// Clipboard.SetText needs a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                var (name, url) = EdgeUrlReader.GetEdgeInfo();

                // Unicode-Normalisierung: richtige Umlaute und emoji präsent!
                name = name?.Normalize(System.Text.NormalizationForm.FormC);

                string cleanName = EdgeUrlReader.CleanEdgeTitle(name);

                // Both parts must be non-empty; a null name from GetEdgeInfo stays null through
                // Normalize and CleanEdgeTitle.
                if (!string.IsNullOrEmpty(cleanName) && !string.IsNullOrEmpty(url))
                {
                    string outputText = cleanName + "\n" + url;
                    Clipboard.SetText(outputText);
                    Console.WriteLine($"Copied to clipboard:\n{cleanName}\n{url}");
                }
                else
                {
                    Console.WriteLine("Edge info not found.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
        }
    }
}
