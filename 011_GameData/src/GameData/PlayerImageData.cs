/*
 * Parses a player's appearance string from the server into body measurements, a body colour, hair
 * and eyebrow item ids, and a dictionary of numbered custom parameters. ParserCustomData must run
 * first: it strips braces and quotes, splits the text on commas into key:value entries, and routes
 * each recognised key to a field. The colour value spans four comma-separated entries, so the loop
 * keeps a running index to reach them. UpdateBoneCustomData can then change only ids that parsing
 * already created, and getCustomValues exposes the same dictionary instance to callers.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameData
{
    namespace PlayerImageData
    {
        public class PlayerImageData
        {
            public static readonly string BODY_HEIGHT = "height";
            public static readonly string BODY_WEIGHT = "weight";
            public static readonly string CHEST_SIZE = "chestSize";
            public static readonly string WAIST_LINE = "waistLine";
            public static readonly string HIP_SIZE = "hipSize";
            public static readonly string BODY_COLOR = "bodyColor";
            public static readonly string HAIR_CUT = "hairCut";
            public static readonly string EYEBROW = "eyeBrow";
            public static readonly string CUSTOMPARAM = "customParam";
            /// <summary>
            /// Keys from here down have no matching branch in ParserCustomData, so entries carrying
            /// them are read and then ignored by that method.
            /// </summary>
            public static readonly string EYE_BIGS = "eyeBigs";
            public static readonly string EYE_HIGHL = "eyeHighL";
            public static readonly string EYE_ANGLE = "eyeAngle";
            public static readonly string EYE_BETWEEN = "eyeBetween";
            public static readonly string EYE_WIDTH = "eyeWidth";
            public static readonly string EYEBROW_HIGHL = "eyebrowHighL";
            public static readonly string EYEBROW_BETWEEN = "eyebrowBetween";
            public static readonly string NOSE_POSITION = "nosePosition";
            public static readonly string NOSE_HIGHL = "noseHighL";
            public static readonly string NOSEHEAD_WIDTH = "noseHeadWidth";
            public static readonly string NOSE_WIDTH = "noseWidth";
            public static readonly string NOSEHEAD_BIGS = "noseHeadBigS";
            public static readonly string MOUSE_HIGHL = "mouseHighL";
            public static readonly string MOUSE_BIGS = "mouseBigS";
            public static readonly string BELOWLIP_THICK = "belowlipThick";
            public static readonly string MOUSE_UP = "mouseUP";
            public static readonly string UPLIP_THICK = "uplipThick";
            public static readonly string MOUSE_SHAPE = "mouseShape";
            public static readonly string FACE_WIDTH = "faceWidth";
            public static readonly string CHECKBONE_POSITION = "checkBonePoistion";
            public static readonly string JAW_LENGTH = "jawLength";
            public static readonly string FACE_BIGS = "faceBigS";
            public static readonly string CHECKBONE_HIGHL = "checkBoneHighL";
            public static readonly string JAW_WIDTH = "jawWidth";
            public static readonly string EYEBROW_ANGLE = "eyebrowAngle";



            /// <summary>
            /// Maps a custom parameter id to its value. Only ParserCustomData adds keys, so its
            /// last call fixes which ids exist.
            /// </summary>
            private Dictionary<int, float> mCustomValue = new Dictionary<int, float>();

            /// <summary>
            /// These fields keep their previous values when a parse does not contain their key,
            /// because ParserCustomData clears only mCustomValue.
            /// </summary>
            public float nBodyHeight;
            public float nBodyWeight;
            public float nChestSize;
            public float nWaistSize;
            public float nHipSize;
            public Color nBodyColor;
            public int nHairCutItemID;
            public int nEyeBrowItemID;


            public PlayerImageData()
            {
            }

            // 更新女孩身体定制数据
            public void UpdateBoneCustomData(int boneCustomID, float customValue)
            {
                // An id that is not already present is ignored rather than added, so this cannot
                // grow the set of ids that parsing produced.
                if (mCustomValue.ContainsKey(boneCustomID))
                {
                    mCustomValue[boneCustomID] = customValue;
                }
            }

            /// <summary>
            /// Returns the internal dictionary itself, so a caller's edits change this object's
            /// data and a later ParserCustomData call clears what the caller holds.
            /// </summary>
            public Dictionary<int, float> getCustomValues()
            {
                return mCustomValue;
            }

            /// <summary>
            /// 解析定制数据字段传过来的数据
            /// </summary>
            public void ParserCustomData(string customData)
            {
                // Only the custom dictionary is reset; the measurement, colour and item fields are
                // overwritten only when their keys appear.
                mCustomValue.Clear();

                // Removing braces and every double quote turns JSON-like text such as
                // {"height":"1.6","hairCut":"3"} into height:1.6,hairCut:3 before splitting.
                customData = customData.Replace("{", string.Empty);
                customData = customData.Replace("}", string.Empty);
                while (customData.Contains("\""))
                {
                    customData = customData.Remove(customData.IndexOf("\""), 1);
                }

                // A comma inside any value splits it into separate entries, which is why the
                // colour branch reassembles its value from the entries that follow.
                string[] allInfo = customData.Split(',');

                // Holds the index of the current entry in allInfo so the colour branch can read
                // allInfo[idx2 + 1] through allInfo[idx2 + 3].
                int idx2 = 0;
                foreach (var one in allInfo)
                {
                    // A colour component entry such as "0.5" has no colon and matches no key, so
                    // no branch reads key2Values[1] for it and it is skipped.
                    string[] key2Values = one.Split(':');

                    if (key2Values[0] == BODY_HEIGHT)
                    {
                        nBodyHeight = StrParser.ParseFloat(key2Values[1], 0);
                    }
                    if (key2Values[0] == BODY_WEIGHT)
                    {
                        nBodyWeight = StrParser.ParseFloat(key2Values[1], 0);
                    }
                    if (key2Values[0] == CHEST_SIZE)
                    {
                        nChestSize = StrParser.ParseFloat(key2Values[1], 0);
                    }
                    if (key2Values[0] == WAIST_LINE)
                    {
                        nWaistSize = StrParser.ParseFloat(key2Values[1], 0);
                    }
                    if (key2Values[0] == HIP_SIZE)
                    {
                        nHipSize = StrParser.ParseFloat(key2Values[1], 0);
                    }
                    if (key2Values[0] == BODY_COLOR)
                    {
                        // For bodyColor:1,0.5,0.5,1 the entries are "bodyColor:1", "0.5", "0.5",
                        // "1", and this rebuilds "1,0.5,0.5,1". Fewer than three following entries
                        // makes the index go out of range.
                        string colorParas = key2Values[1] + "," + allInfo[idx2 + 1] + "," + allInfo[idx2 + 2] + "," + allInfo[idx2 + 3];
                        nBodyColor = StrParser.ParseLowerColor(colorParas);
                    }
                    if (key2Values[0] == HAIR_CUT)
                    {
                        nHairCutItemID = StrParser.ParseDecInt(key2Values[1], 0);
                    }
                    if (key2Values[0] == EYEBROW)
                    {
                        nEyeBrowItemID = StrParser.ParseDecInt(key2Values[1], 0);
                    }
                    if (key2Values[0] == CUSTOMPARAM)
                    {
                        string paramValue = key2Values[1];

                        // A customParam value such as 3#0.5%7#1.2 yields the pairs 3→0.5 and
                        // 7→1.2; the value cannot itself contain commas or colons because of the
                        // earlier splits.
                        string[] paramName = paramValue.Split('%');

                        foreach (var one2 in paramName)
                        {
                            string[] paramValue2 = one2.Split('#');
                            // Skips pieces without a '#', such as the empty piece left by a
                            // trailing '%'.
                            if (paramValue2.Length < 2)
                            {
                                continue;
                            }

                            // Dictionary.Add throws if the same id appears twice in one string.
                            mCustomValue.Add(StrParser.ParseDecInt(paramValue2[0], 0), StrParser.ParseFloat(paramValue2[1], 0f));
                        }
                    }

                    // Advances on every entry, including colour components, so idx2 always equals
                    // the current position in allInfo.
                    idx2++;
                }
            }
        }
    }
}
