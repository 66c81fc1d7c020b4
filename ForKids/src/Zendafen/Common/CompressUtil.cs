/*
 * Deflate-compresses byte arrays, and packs the files of one directory level into a single byte
 * array that UnpackDirectory writes back out. The packed layout is an Int32 file count, then for
 * each file a BinaryWriter length-prefixed name, an Int32 original size, an Int32 compressed size
 * and the compressed bytes. Decompress needs the original size from that header to size its
 * output.
 */
using System;
using System.IO.Compression;
using System.IO;

namespace Zendafen.Common
{
    public class CompressUtil
    {
        private const int buffer_size = 100;

        public static byte[] Compress(byte[] orig) {
            MemoryStream ms = new MemoryStream();
            // leaveOpen true keeps ms usable after Close, which flushes the final deflate block
            // before ToArray reads it.
            DeflateStream zipStream = new DeflateStream(ms, CompressionMode.Compress, true);

            zipStream.Write(orig, 0, orig.Length);
            zipStream.Close();
            byte[] compressed = ms.ToArray();

            return compressed;
        }

        public static byte[] Decompress(byte[] compressed, long origSize) {
            MemoryStream ms = new MemoryStream();
            ms.Write(compressed, 0, compressed.Length);
            ms.Position = 0; // reset stream

            DeflateStream zipStream = new DeflateStream(ms, CompressionMode.Decompress);

            // Each read asks for buffer_size bytes at offset total, so once origSize bytes are in,
            // the final read that returns 0 still needs 100 free slots; for origSize 250 the
            // buffer is 350.
            byte[] restore = new byte[origSize + buffer_size];
            ReadAllBytesFromStream(zipStream, restore);

            // too much, copy exactly
            byte[] restoreExact = new byte[origSize];
            Array.Copy(restore, restoreExact, origSize);
            return restoreExact;
        }

        public static int ReadAllBytesFromStream(Stream stream, byte[] buffer) {
            int total = 0;
            while (true) {
                // Loops until Read returns 0 at end of stream; the returned total is ignored by
                // Decompress, which trims to origSize instead.
                int i = stream.Read(buffer, total, buffer_size);
                if (i == 0) break;
                total += i;
            }
            return total;
        }

        public static byte[] PackDirectory(string directory) {
            // GetFiles lists only top-level files, so subdirectories are not packed.
            string[] files = Directory.GetFiles(directory);

            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            // number of files to read
            bw.Write(files.Length);

            foreach (string f in files) {
                string fname = Path.GetFileName(f);
                byte[] bytes = File.ReadAllBytes(f);
                bw.Write(fname);    // write filename
                byte[] compressedBytes = Compress(bytes);
                Console.WriteLine("Compressing... orig: " + bytes.Length + " new: "
                    + compressedBytes.Length);
                // original size
                bw.Write(bytes.Length);
                // compressed size
                bw.Write(compressedBytes.Length);

                bw.Write(compressedBytes);

                Console.WriteLine("MS size.... " + ms.Length);
            }
            Console.WriteLine("MS size.... " + ms.Length);

            byte[] packedBytes = ms.ToArray();

            Console.WriteLine("Compressed Bytes size.... " + packedBytes.Length);
            
            return packedBytes;
        }

        public static void UnpackDirectory(string directory, byte[] compressedDirBytes) {
            MemoryStream ms = new MemoryStream(compressedDirBytes);
            BinaryReader br = new BinaryReader(ms);

            int fileCount = br.ReadInt32();

            for (int i = 0; i < fileCount; i++) {
                string filename = br.ReadString();
                // Rejects empty, dot, path-separator or invalid-character names, so each entry is
                // written directly inside directory.
                if (!IsPlainFileName(filename)) {
                    throw new InvalidDataException("Invalid file name in packed data: " + filename);
                }
                int origSize = br.ReadInt32();
                int compressedSize = br.ReadInt32();

                byte[] compressedBytes = br.ReadBytes(compressedSize);
                byte[] rawBytes = Decompress(compressedBytes, origSize);

                string fullpath = Path.Combine(directory, filename);
                File.WriteAllBytes(fullpath, rawBytes);
            }

            br.Close();
        }

        private static bool IsPlainFileName(string name) {
            if (string.IsNullOrEmpty(name) || name == "." || name == "..") {
                return false;
            }
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) {
                return false;
            }
            // GetFileName strips any directory part, so equality holds only for a bare name like
            // a.txt, not sub/a.txt.
            return Path.GetFileName(name) == name;
        }
    }
}
