/*
 * Drives BinaryEditor from the command line, keeping each read in a PersonData's RawData and
 * printing it with BitConverter, so a second read of the same range shows the write.
 */
using System;
using System.Linq;
using BinaryEditorBase;

// 使い方: FILE ADDRESS LENGTH [HEX]
// ADDRESS から LENGTH バイト読み込んで表示し、HEX があれば書き込んでから読み直して表示する
static class Program
{
    static void Main(string[] args)
    {
        string file = args[0];
        long address = long.Parse(args[1]);
        int length = int.Parse(args[2]);

        PersonData person = new PersonData();
        person.RawData = BinaryEditor.BinaryRead(file, address, length);
        Console.WriteLine(BitConverter.ToString(person.RawData));

        if (args.Length < 4)
            return;

        // Each pair of hex characters becomes one byte, so "0A1B" gives {0x0A, 0x1B}; an odd
        // trailing character is dropped by the integer division.
        byte[] data = Enumerable.Range(0, args[3].Length / 2).Select(i => Convert.ToByte(args[3].Substring(i * 2, 2), 16)).ToArray();
        BinaryEditor.BinaryWrite(file, address, ref data);
        person.RawData = BinaryEditor.BinaryRead(file, address, length);
        Console.WriteLine(BitConverter.ToString(person.RawData));
    }
}
