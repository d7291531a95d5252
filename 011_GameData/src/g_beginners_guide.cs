/*
 * Describes one step of an on-screen guide, covering which UI element to point at, how to size and
 * place the arrow, and which flags control saving and ending, and serializes it through bintalk.
 * g_beginners_guide_table holds every step as a list, writing a count and then each step in list
 * order. The field order in serialize and deserialize defines the stored layout, so the two must
 * change together.
 */
using System.Collections.Generic;
using UnityEngine;

public class g_beginners_guide
{
    public int Guide_ID; //引导ID
    public int Guide_Step; //引导步骤
    public int Type; //触发类型0无.1新手引导，2英雄引导
    /// <summary>
    /// Positions, sizes and rotations are kept as raw strings; nothing here parses them into
    /// numbers or vectors.
    /// </summary>
    public string BtnPosition = string.Empty; //UI名称
    public string BtnSize = string.Empty; //显示按钮大小
    /// <summary>
    /// ArrowPositon is the field's actual name and must be used as spelled.
    /// </summary>
    public string ArrowPositon = string.Empty; //引导箭头显示位置
    public string ArrowRotation = string.Empty; //引导箭头方向
    public string BtnPath = string.Empty; //按钮Path
    public string BtnName = string.Empty; //按钮名称
    /// <summary>
    /// These flags are sbyte and have no range check here, so any value from -128 to 127 is stored
    /// and written back unchanged, not only 0 or 1.
    /// </summary>
    public sbyte BtnStatus; //按钮是否显示
    public sbyte SaveGuide; //是否保存引导
    public sbyte SaveNextGuide; //是否保存下一引导
    public int NextGuide; //下一引导编号
    public string OpenBtn = string.Empty; //保存引导的ui
    public sbyte EndGuide; //是否结束引导,0 否 1是

    public g_beginners_guide() { }

    /// <summary>
    /// Writes Guide_ID first and EndGuide last; strings and numbers are interleaved, and the reader
    /// depends on that exact sequence.
    /// </summary>
    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, Guide_ID);
        bintalk.ProtocolWriter.write(__w__, Guide_Step);
        bintalk.ProtocolWriter.write(__w__, Type);
        bintalk.ProtocolWriter.write(__w__, BtnPosition);
        bintalk.ProtocolWriter.write(__w__, BtnSize);
        bintalk.ProtocolWriter.write(__w__, ArrowPositon);
        bintalk.ProtocolWriter.write(__w__, ArrowRotation);
        bintalk.ProtocolWriter.write(__w__, BtnPath);
        bintalk.ProtocolWriter.write(__w__, BtnName);
        bintalk.ProtocolWriter.write(__w__, BtnStatus);
        bintalk.ProtocolWriter.write(__w__, SaveGuide);
        bintalk.ProtocolWriter.write(__w__, SaveNextGuide);
        bintalk.ProtocolWriter.write(__w__, NextGuide);
        bintalk.ProtocolWriter.write(__w__, OpenBtn);
        bintalk.ProtocolWriter.write(__w__, EndGuide);
    }

    /// <summary>
    /// Mirrors serialize read for read, returning false at the first failure; fields read before it
    /// keep their new values.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref Guide_ID, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref Guide_Step, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref Type, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref BtnPosition, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref BtnSize, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref ArrowPositon, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref ArrowRotation, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref BtnPath, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref BtnName, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref BtnStatus, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref SaveGuide, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref SaveNextGuide, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref NextGuide, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref OpenBtn, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref EndGuide, 0)) return false;
        return true;
    }
}

public class g_beginners_guide_table
{
    public List<g_beginners_guide> records = new List<g_beginners_guide>();
    public g_beginners_guide_table() { }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (var tmp in records) {
            bintalk.ProtocolWriter.write(__w__, tmp);
        }
    }

    /// <summary>
    /// Appends one freshly built step per counted entry to records, which is not cleared first; a
    /// failed entry ends the read with false.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        uint __recordsSize;
        if (!bintalk.ProtocolReader.readDynSize(__r__, out __recordsSize) || __recordsSize > uint.MaxValue)  return false;
        for (uint __i = 0; __i < __recordsSize; ++__i){
            g_beginners_guide tmp = new g_beginners_guide();
            if (!bintalk.ProtocolReader.read(__r__, ref tmp, 0)) return false;
            records.Add(tmp);
        }
        return true;
    }
}
