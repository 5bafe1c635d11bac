/*
 * Reads a byte range from a file and writes a byte array at an offset, both by seeking a
 * FileStream from the file's start. Both open the file with FileShare.ReadWrite, so other open
 * handles to it do not block the call. A read running past the end is clamped, and a negative
 * address or one at or beyond the end gives an empty array. A write opens or creates the file and
 * overwrites in place, lengthening it when the data runs past the end.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BinaryEditorBase
{
    /// <summary>
    /// Holds no state, so the two methods share nothing but the file on disk and can be called in
    /// any order.
    /// </summary>
    public static class BinaryEditor
    {
        //バイナリファイルを読み込み
        public static byte[] BinaryRead(string FileName,long address,int length)
        {
            //出力用データ
            List<byte> fileData = new List<byte>();

            // ファイル読込モードでストリームを取得
            using (FileStream binaryReadStream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {

                // ストリームが取得できなかったら、ヌルバイト配列を返す
                if (binaryReadStream == null || address < 0)
                    return fileData.ToArray();
            
                //ファイルの底を超える読み込みなら、ヌルバイト配列を返す
                if (binaryReadStream.Length - 1 < address)
                    return fileData.ToArray();

                // Clamped below so the read stops at the file's end, e.g. a 100-byte file read at
                // address 90 with length 20 gives readlength 10.
                int readlength = length;

                //読み込み終わり場所がファイルの底を超えるようなら、読み込むデータ長を調整する
                if (address + readlength > binaryReadStream.Length)
                    readlength = (int)(binaryReadStream.Length - address);

                // バイナリ読み込みインスタンスを生成
                BinaryReader binaryReader = new BinaryReader(binaryReadStream);

                // バイナリファイルの指定位置へ移動
                binaryReadStream.Seek(address, SeekOrigin.Begin);

                // バイナリファイルを読み込み
                fileData.AddRange(binaryReader.ReadBytes(readlength));
        
                // ファイルを閉じる
                binaryReadStream.Close();

                // バイナリ配列を返す
                return fileData.ToArray();
            }
        }


        //バイナリファイルを書き込み
        public static void BinaryWrite(string FileName, long address, ref byte[] data)
        {

            // ファイルを開く(無ければ作成する)モードでストリームを取得
            using (FileStream binaryWriteStream = new FileStream(FileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite))
            {

                // ストリームが取得できなかったら、何もせずに終える
                if (binaryWriteStream == null || address < 0)
                    return;

                // バイナリ書き込みインスタンスを生成
                BinaryWriter binaryWriter = new BinaryWriter(binaryWriteStream);

                // バイナリファイルの指定位置へ移動
                binaryWriteStream.Seek(address, SeekOrigin.Begin);

                // バイナリファイルを書き込み
                binaryWriter.Write(data);

                // ファイルを閉じる
                binaryWriteStream.Close();
            }
        }
    }

}
