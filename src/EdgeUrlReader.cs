/*
 * Reads the page title and address of an open Edge window through UI Automation and trims browser
 * suffixes from titles. GetEdgeInfo takes the first msedge window whose address bar it can find,
 * and CleanEdgeTitle then strips any suffix still left.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Automation;

namespace EdgeUrlGrabber
{
    public class EdgeUrlReader
    {
        // Entfernt die Edge-Bezeichnung am Ende (auch Kombinationen, Nicht-ASCII-Zeichen wie Emojis werden ignoriert)
        public static string CleanEdgeTitle(string rawTitle)
        {
            if (rawTitle == null) return null;
            // Longer suffixes come first, so " - Personal - Microsoft Edge" is removed whole
            // rather than leaving " - Personal" behind.
            string[] suffixes = new[] { " - Personal - Microsoft Edge", " - Microsoft Edge", " - Internet Explorer", " - Personal", " Edge" };
            // Entfernt vorher alle Zeichen, die NICHT ASCII sind (alle > 127): Emojis, Sonderzeichen, etc.
            string checkTitle = new string(rawTitle.Where(ch => ch <= 127).ToArray());
            foreach (var suffix in suffixes)
            {
                // The suffix is cut off the original title, counting its characters back from the
                // end and passing over non-ASCII ones, so "Café - Microsoft Edge" becomes "Café".
                if (checkTitle.EndsWith(suffix))
                {
                    int end = rawTitle.Length;
                    for (int left = suffix.Length; left > 0; end--)
                        if (rawTitle[end - 1] <= 127) left--;
                    return rawTitle.Substring(0, end).Trim();
                }
            }
            return rawTitle.Trim();
        }

        public static (string Name, string Url) GetEdgeInfo()
        {
            foreach (var proc in Process.GetProcessesByName("msedge"))
            {
                // Processes with no main window handle are skipped.
                if (proc.MainWindowHandle != IntPtr.Zero)
                {
                    AutomationElement edgeWindow = AutomationElement.FromHandle(proc.MainWindowHandle);
                    if (edgeWindow != null)
                    {
                        string title = edgeWindow.Current.Name;
                        // Entferne " - Microsoft Edge" und alles danach
                        if (title.Contains(" - Microsoft Edge")) title = title.Substring(0, title.IndexOf(" - Microsoft Edge")).Trim();
                        // Entferne " and N more ..." für Tabgruppen (falls vorhanden)
                        int andIdx = Regex.Match(title, @" and \d+ more ").Index;
                        // Without a match Index is 0 and the title is kept, so "A and B" stays whole
                        // while "A and 2 more pages" becomes "A".
                        if (andIdx > 0) title = title.Substring(0, andIdx).Trim();
                        // The bar is matched by its exact accessible name; if no descendant
                        // carries it, the loop moves on to the next process.
                        var adrBar = edgeWindow.FindFirst(
                            TreeScope.Descendants,
                            new PropertyCondition(AutomationElement.NameProperty, "Address and search bar")
                        );
                        if (adrBar != null)
                        {
                            var valuePattern = adrBar.GetCurrentPattern(ValuePattern.Pattern) as ValuePattern;
                            // If the element offers no ValuePattern, url is null and the caller
                            // reports that nothing was found.
                            string url = valuePattern?.Current.Value;
                            return (title, url);
                        }
                    }
                }
            }
            // Returned when no process yields an address bar, including when no msedge process is
            // running.
            return (null, null);
        }
    }
}
