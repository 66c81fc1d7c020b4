/*
 * Checks the shared helper libraries: HashUtil counting, CompressUtil compression and folder
 * packing, MWCrypto hashing and the credential string, and asynchronous speaking with purge in
 * SpeechUtil.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using ForKids.Common;
using Xunit;
using Zendafen.Common;

public class LibraryTests
{
    [Fact]
    public void IncHashValueStartsAKeyAndAddsToIt()
    {
        Hashtable counts = new Hashtable();
        HashUtil.IncHashValue(counts, "apple", 2);
        HashUtil.IncHashValue(counts, "apple", 3);
        Assert.Equal(5, counts["apple"]);
    }

    [Fact]
    public void CompressedBytesComeBackWithTheOriginalSize()
    {
        // A thousand repeated letters make the input compressible, so the length check below can
        // hold.
        byte[] original = Encoding.UTF8.GetBytes(new string('a', 1000) + "the end");
        byte[] compressed = CompressUtil.Compress(original);
        Assert.True(compressed.Length < original.Length);
        // Decompress is given the original length as its second argument, so callers must keep
        // that size beside the compressed bytes.
        Assert.Equal(original, CompressUtil.Decompress(compressed, original.Length));
    }

    [Fact]
    public void PackedFolderUnpacksIntoAnotherFolder()
    {
        string from = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        string to = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        File.WriteAllText(Path.Combine(from, "a.txt"), "hello hello hello");
        File.WriteAllBytes(Path.Combine(from, "b.bin"), new byte[] { 0, 1, 2, 255 });

        CompressUtil.UnpackDirectory(to, CompressUtil.PackDirectory(from));

        string[] names = Array.ConvertAll(Directory.GetFiles(to), Path.GetFileName);
        Array.Sort(names);
        Assert.Equal(new[] { "a.txt", "b.bin" }, names);
        Assert.Equal("hello hello hello", File.ReadAllText(Path.Combine(to, "a.txt")));
        Assert.Equal(new byte[] { 0, 1, 2, 255 }, File.ReadAllBytes(Path.Combine(to, "b.bin")));
    }

    [Fact]
    public void PackedNameThatLeavesTheFolderIsRefused()
    {
        string to = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        // The buffer is built by hand in the layout this test gives UnpackDirectory: a file count,
        // a BinaryWriter length-prefixed name, the uncompressed size 1 of the single byte, the
        // compressed length and the compressed bytes.
        byte[] content = CompressUtil.Compress(new byte[] { 1 });
        MemoryStream ms = new MemoryStream();
        BinaryWriter bw = new BinaryWriter(ms);
        bw.Write(1);
        bw.Write("../x");
        bw.Write(1);
        bw.Write(content.Length);
        bw.Write(content);

        Assert.Throws<InvalidDataException>(() => CompressUtil.UnpackDirectory(to, ms.ToArray()));
        // The refusal must come before anything is written, so no file appears outside the target
        // folder.
        Assert.False(File.Exists(Path.Combine(to, "../x")));
    }

    [Fact]
    public void Sha1AndCredentialString()
    {
        // The expected value is the SHA-1 digest of "abc" in upper-case hex with no separators;
        // the credential string is the reader ID and the secret joined by a colon.
        Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", MWCrypto.CalculateSHA1("abc", Encoding.ASCII));
        Assert.Equal("reader1001:apple-tree", MWCrypto.GetCryptString("reader1001", "apple-tree"));
    }

    [Fact]
    public void SayPurgeReturnsWhileItSpeaks()
    {
        SpeechUtil speech = SpeechUtil.getInstance();
        speech.SayPurge("Stop that and say this");
        // SayPurge returns while speech is still running, so IsDone is false right after the call.
        Assert.False(speech.IsDone());
        // Waits at most 10 seconds (100 × 100 ms) so the speech ends before other tests use the
        // shared SpeechUtil.
        for (int i = 0; i < 100 && !speech.IsDone(); i++)
            System.Threading.Thread.Sleep(100);
    }
}
