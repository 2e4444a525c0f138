// Stands in for wrs1_FileService2, the client of the maker's file server that kept the program's
// attached files (namespace unknown; src names it bare, so it lives in the global namespace).
// Here the files live in a local folder: the appSettings key "FileStore" (a relative path is taken
// from the program's folder). The callers' server folder, e.g. "D:\MiriZaFile1\Temp\", becomes the
// sub-folder D/MiriZaFile1/Temp of the store.
// Replies, as the callers test them (Form_AttractFile1.cs, Form_Board_Set2_Add1.cs, frm_reg_asset1.cs):
//   getFileSize: the size; -1 when the file is missing (callers go on only when > 0).
//   getFile: the next chunk; a single zero byte {0} when there is nothing more to read.
//   putFile: 0 when the chunk is written (callers test the text starting with "0"), -1 when not.
//   delFile, copyFile: 1 when done (callers test > 0), 0 when the file is missing, -1 on error.
using System;
using System.Configuration;
using System.IO;

public class wrs1_FileService2
{
    private static readonly byte[] NoMoreData = { 0 };

    public long getFileSize(string file, string folder)
    {
        string path = PathOf(file, folder);
        return path != null && File.Exists(path) ? new FileInfo(path).Length : -1;
    }

    public byte[] getFile(string file, long offset, long size, string folder)
    {
        string path = PathOf(file, folder);
        if (path == null || !File.Exists(path) || offset < 0 || size <= 0) return NoMoreData;
        using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            if (offset >= fs.Length) return NoMoreData;
            int count = (int)Math.Min(Math.Min(size, fs.Length - offset), int.MaxValue);
            byte[] buf = new byte[count];
            fs.Position = offset;
            int read = 0, n;
            while (read < count && (n = fs.Read(buf, read, count - read)) > 0) read += n;
            if (read < count) Array.Resize(ref buf, read);
            return buf.Length > 0 ? buf : NoMoreData;
        }
    }

    /// <summary>
    /// Writes one chunk at offset: offset 0 starts the file afresh, a later chunk must not leave a
    /// gap. The int argument is always 0 in src and is not used.
    /// </summary>
    public int putFile(string file, long offset, int unused, byte[] data, string folder)
    {
        string path = PathOf(file, folder);
        if (path == null || data == null || offset < 0) return -1;
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream fs = new FileStream(path, offset == 0 ? FileMode.Create : FileMode.Open, FileAccess.Write))
            {
                if (offset > fs.Length) return -1;
                fs.Position = offset;
                fs.Write(data, 0, data.Length);
            }
            return 0;
        }
        catch (IOException) { return -1; }
        catch (UnauthorizedAccessException) { return -1; }
    }

    public int delFile(string file, string folder)
    {
        string path = PathOf(file, folder);
        if (path == null) return -1;
        if (!File.Exists(path)) return 0;
        try { File.Delete(path); return 1; }
        catch (IOException) { return -1; }
        catch (UnauthorizedAccessException) { return -1; }
    }

    /// <summary>Copies file in srcFolder to newFile in dstFolder, replacing one already there.</summary>
    public int copyFile(string file, string srcFolder, string newFile, string dstFolder)
    {
        string src = PathOf(file, srcFolder), dst = PathOf(newFile, dstFolder);
        if (src == null || dst == null) return -1;
        if (!File.Exists(src)) return 0;
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(dst));
            File.Copy(src, dst, true);
            return 1;
        }
        catch (IOException) { return -1; }
        catch (UnauthorizedAccessException) { return -1; }
    }

    // The store path of a file; null when the name is not a plain file name.
    private static string PathOf(string file, string folder)
    {
        string name = (file ?? "").Trim();
        if (name.Length == 0 || name == "." || name == ".." || name.IndexOfAny(new[] { '/', '\\', ':' }) >= 0
            || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            return null;
        string dir = StoreRoot();
        foreach (string part in (folder ?? "").Replace(":", "").Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string p = part.Trim();
            if (p.Length == 0 || p == "." || p == ".." || p.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) continue;
            dir = Path.Combine(dir, p);
        }
        return Path.Combine(dir, name);
    }

    private static string StoreRoot()
    {
        string root = ConfigurationManager.AppSettings["FileStore"];
        if (string.IsNullOrEmpty(root))
            throw new ConfigurationErrorsException("appSettings has no \"FileStore\" (the folder that stands in for the file server).");
        return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, root));
    }
}
