/*
 * xUnit tests that fill temporary files with known contents and check BinaryEditor reads and
 * writes against them, including addresses before the start or past the end.
 */
using System.IO;
using System.Linq;
using System.Text;
using BinaryEditorBase;
using Xunit;

public class BinaryEditorTests
{
    [Fact]
    public void BinaryRead_ReturnsBytesAtAddress_ClipsAtEnd_AndGivesEmptyOutsideFile()
    {
        string file = Path.GetTempFileName();
        File.WriteAllBytes(file, Enumerable.Range(0, 100).Select(i => (byte)i).ToArray());

        Assert.Equal(new byte[] { 5, 6, 7 }, BinaryEditor.BinaryRead(file, 5, 3));
        // The file holds bytes 0 to 99, so a 20-byte read from 90 returns only the 10 bytes 90 to
        // 99.
        Assert.Equal(Enumerable.Range(90, 10).Select(i => (byte)i), BinaryEditor.BinaryRead(file, 90, 20));
        Assert.Empty(BinaryEditor.BinaryRead(file, -1, 3));
        // Address 100 equals the file length, the first position with no byte.
        Assert.Empty(BinaryEditor.BinaryRead(file, 100, 3));
    }

    [Fact]
    public void BinaryWrite_ReplacesOnlyBytesAtAddress_AndLeavesFileAloneForNegativeAddress()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "ABCDEFGHIJ");
        byte[] data = { 0x78, 0x79 };

        BinaryEditor.BinaryWrite(file, 2, ref data);
        Assert.Equal("ABxyEFGHIJ", Encoding.ASCII.GetString(BinaryEditor.BinaryRead(file, 0, 100)));

        BinaryEditor.BinaryWrite(file, -1, ref data);
        Assert.Equal("ABxyEFGHIJ", Encoding.ASCII.GetString(BinaryEditor.BinaryRead(file, 0, 100)));
    }
}
