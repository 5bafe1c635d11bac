/*
 * Holds one person record as plain properties, with its raw bytes beside decoded text, numeric and
 * array fields, and no parsing or checks of its own, so whatever fills it must set each field.
 */
using System.Windows.Forms;
using BinaryEditorBase;

// 武将情報のデータ構造
public class PersonData
{
    /// <summary>
    /// Nothing in this class keeps these bytes in step with the decoded properties, so changing one
    /// leaves the other as it was.
    /// </summary>
    public byte[] RawData { get; set; }

    public string Family { get; set; }
    public string FamilyKana { get; set; }
    public string Name { get; set; }
    public string NameKana { get; set; }
    public string Retsu1 { get; set; }
    public string Retsu2 { get; set; }
    public string Retsu3 { get; set; }
    public string Retsu4 { get; set; }
    public int Sex { get; set; }
    public int Face { get; set; }
    public int Born { get; set; }
    public int Death { get; set; }
    public int Father { get; set; }
    public int Tousotsu { get; set; }
    public int Buyuu { get; set; }
    public int Chiryaku { get; set; }
    public int Seiji { get; set; }
    public int Kyoten { get; set; }
    public int Mibun { get; set; }
    public int BushoNum { get; set; }
    public int Voice { get; set; }
    public int Senpou { get; set; }
    public int Shugi { get; set; }
    public int Chuusei { get; set; }
    public int Shidou { get; set; }
    public int SeichoType { get; set; }
    public int ToujouYear { get; set; }
    public bool Exist { get; set; }
    public int index { get; set; }

    // バイナリのサイズ増減の関係で所属武家の変更があったらフラグ立てる。
    // そうしないと無関係な武将まで表示が変わってしまう。
    // これをやるのは、所属武家が変更された武将と、増減を行って影響を受けるその後ろの武将。
    public bool shozokuchgflg { get; set; }

    // 血液型
    public int Blood { get; set; }

    // 特殊能力
    public int[] Tokusei { get; set; }
    /// <summary>
    /// Stored apart from Tokusei, so it need not match that array's length, and nothing here checks
    /// the two against each other.
    /// </summary>
    public int TokuseiCnt { get; set; }

    // 身分
    public int[] Mibun_shousai { get; set; }

    // 居城
    public int[] Kyoten_shousai { get; set; }
}
