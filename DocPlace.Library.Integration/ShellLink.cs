namespace DocPlace.Library.Integration
{
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// A Windows shortcut (.lnk) written directly in the shell link binary format (MS-SHLLINK),
    /// without COM: the header, the link info with the local target path and the working directory.
    /// </summary>
    public class ShellLink
    {
        public string Target { get; set; }
        public string WorkingDirectory { get; set; }
        public string ShortCutFile { get; set; }

        public void Save()
        {
            byte[] localBasePath = Encoding.Default.GetBytes(Target + "\0");
            const int linkInfoHeaderSize = 0x1C, volumeIdSize = 0x11;
            using (BinaryWriter writer = new BinaryWriter(File.Create(ShortCutFile)))
            {
                // ShellLinkHeader: size, LinkCLSID, LinkFlags (HasLinkInfo | HasWorkingDir | IsUnicode),
                // file attributes, three times, file size, icon index, SW_SHOWNORMAL, hot key, reserved.
                writer.Write(0x4C);
                writer.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                writer.Write(0x02 | 0x10 | 0x80);
                writer.Write(new byte[4 + 24 + 4 + 4]);
                writer.Write(1);
                writer.Write(new byte[2 + 2 + 4 + 4]);

                // LinkInfo with VolumeIDAndLocalBasePath: header, VolumeID (fixed drive, empty label),
                // LocalBasePath and an empty CommonPathSuffix.
                writer.Write(linkInfoHeaderSize + volumeIdSize + localBasePath.Length + 1);
                writer.Write(linkInfoHeaderSize);
                writer.Write(0x01);
                writer.Write(linkInfoHeaderSize);
                writer.Write(linkInfoHeaderSize + volumeIdSize);
                writer.Write(0);
                writer.Write(linkInfoHeaderSize + volumeIdSize + localBasePath.Length);
                writer.Write(volumeIdSize);
                writer.Write(3);
                writer.Write(0);
                writer.Write(0x10);
                writer.Write((byte)0);
                writer.Write(localBasePath);
                writer.Write((byte)0);

                // StringData WORKING_DIR (count of UTF-16 characters, then the characters), then the
                // ExtraData terminal block.
                writer.Write((ushort)WorkingDirectory.Length);
                writer.Write(Encoding.Unicode.GetBytes(WorkingDirectory));
                writer.Write(0);
            }
        }
    }
}
