/*
 * Wraps System.IO calls behind IFileHelper for existence checks, deletion, moves, directory
 * creation and byte-level reads and writes. The methods share no state and pass paths straight to
 * the framework.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace LantaTra
{
public class FileHelper : IFileHelper
    {
    public DirectoryInfo GetDirectoryInfo(string directory)
      {
      return new DirectoryInfo(directory);
      }

    /// <summary>
    /// The flag picks the check, so a directory path with isDirectory false reports false.
    /// </summary>
    public bool DoesFileExist (string path, bool isDirectory)
      {
      if (isDirectory)
        return Directory.Exists(path);
      else
        return File.Exists(path);
      }

    public void DeleteFile(string fileLocation)
      {
      File.Delete(fileLocation);
      }

    public void CreateFile(string fileLocation)
      {
      // Creates a directory at the path, not a file, along with any missing parents.
      Directory.CreateDirectory(fileLocation);
      }

    public void MoveFile(string imageLocation, string newLocation)
      {
      File.Move(imageLocation, newLocation);
      }

    public void SaveFileToDevice(MemoryStream ms, string filename)
      {
      // FileMode.Create replaces an existing file's contents.
      using (var fs = new FileStream(filename, FileMode.Create, FileAccess.Write))
        {
        Byte[] bytes = new Byte[ms.Length];
        // Reading starts at the stream's current position, not its beginning.
        ms.Read(bytes, 0, (int)ms.Length);
        fs.Write(bytes, 0, bytes.Length);
        // Closes the caller's stream, so it cannot be read again after saving.
        ms.Close();
        }
      }

    public byte[] RetrieveImageAsBytes(string imageLocation)
      {
      byte[] data;
      using (var memoryStream = new MemoryStream())
        {
        using (var reader = new StreamReader(imageLocation))
          {
          // Copying the base stream skips text decoding, so image bytes arrive unchanged.
          reader.BaseStream.CopyTo(memoryStream);
          data = memoryStream.ToArray();
          }
        }
      return data;
      }
    }
}
