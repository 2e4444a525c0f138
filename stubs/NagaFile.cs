// Stands in for Naga_OfficeLib1.Naga_File of the maker's library Naga_OfficeLib1, which can't be
// had. The program uses it to copy a report template to the work file it then fills
// (e.g. Form_AMeterial_Report1.cs:206) and tests the result for true/false.
using System.IO;

namespace Naga_OfficeLib1
{
    public class Naga_File
    {
        /// <summary>
        /// Copies source to dest; overwrite replaces an existing dest. makeWritable clears a
        /// read-only mark the template may carry, so the work file can be written. Every caller
        /// passes true for both. False when the copy fails.
        /// </summary>
        public bool CopyFile(string source, string dest, bool overwrite, bool makeWritable)
        {
            try
            {
                File.Copy(source, dest, overwrite);
                if (makeWritable)
                {
                    FileAttributes a = File.GetAttributes(dest);
                    if ((a & FileAttributes.ReadOnly) != 0) File.SetAttributes(dest, a & ~FileAttributes.ReadOnly);
                }
                return true;
            }
            catch (IOException) { return false; }
            catch (System.UnauthorizedAccessException) { return false; }
            catch (System.ArgumentException) { return false; }
            catch (System.NotSupportedException) { return false; }
        }

        public bool CopyFile(string source, string dest, bool overwrite)
        {
            return CopyFile(source, dest, overwrite, false);
        }
    }
}
