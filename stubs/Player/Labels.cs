// Stand-in for the prefabs' inspector values of the game's labels (not the game's code): which
// labels a prefab holds plain (translate off): its UIText fields, and the labels in its templates
// that the code finds in their copies (Instantiate, then Find and GetComponent). The prefab files are
// not written, so the values follow the game's own code, read from its IL: a label the code fills
// with finished text (a number, ToString(), a concatenation, string.Format, Localization's result, a
// name or line from the server, a literal that holds no letter and names no g_loc_text row, an empty one
// where the code only ever clears the label, format()
// of such a pattern or of a finished text) is plain; one it fills with a g_loc_text id (a g_* table's
// string field or name, x + "" of one, a literal or constant naming a row, a server's text that the
// code passes where it passes such ids) or through format(key, args) keeps translating.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

public static class Labels
{
    enum Kind { None, Empty, Literal, Plain, Id }   // in rising weight: a table's id outweighs finished text, which outweighs a literal, which outweighs clearing

    sealed class Op { public int At; public OpCode Code; public int Arg; public object Target; }

    static readonly Dictionary<short, OpCode> codes = typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static)
        .Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);
    static readonly Dictionary<MethodBase, Op[]> bodies = new Dictionary<MethodBase, Op[]>();
    static Dictionary<MethodBase, List<Tuple<MethodBase, int>>> callers;
    static readonly Dictionary<object, Kind> seen = new Dictionary<object, Kind>();
    static ILookup<FieldInfo, string> plain;
    static HashSet<string> keys;
    static readonly Dictionary<Tuple<FieldInfo, string>, Kind> votes = new Dictionary<Tuple<FieldInfo, string>, Kind>();
    static readonly MethodBase getText = typeof(UIText).GetProperty("text").GetGetMethod();
    static readonly HashSet<MethodBase> served = new HashSet<MethodBase>();   // a server's texts that are table ids

    /// <summary>The labels that are plain in the prefabs: each inspector field that holds one, or holds
    /// the template of a label's copies, with the paths under its object the code finds them at ("":
    /// the object's own label; for labels in an array or list, that field).</summary>
    public static ILookup<FieldInfo, string> Plain
    {
        get
        {
            if (plain != null) return plain;
            callers = new Dictionary<MethodBase, List<Tuple<MethodBase, int>>>();
            MethodBase setText = typeof(UIText).GetProperty("text").GetSetMethod(), format = typeof(UIText).GetMethod("format");
            var sets = new List<Tuple<MethodBase, int>>();
            foreach (MethodBase m in Methods())
            {
                Op[] ops = Body(m);
                for (int i = 0; i < ops.Length; i++)
                {
                    var callee = ops[i].Target as MethodBase;
                    if (callee == null) continue;
                    List<Tuple<MethodBase, int>> list;
                    if (!callers.TryGetValue(callee, out list)) callers[callee] = list = new List<Tuple<MethodBase, int>>();
                    list.Add(Tuple.Create(m, i));
                    if (callee == setText || callee == format) sets.Add(Tuple.Create(m, i));
                }
            }
            // A label given another's text (label.text = other.text) is as that one: those come last.
            // Again once a server's text is found passed where table ids are (its labels then translate).
            for (int known = -1; known != served.Count; )
            {
                known = served.Count;
                votes.Clear();
                seen.Clear();
                foreach (var site in sets.OrderBy(x => Body(x.Item1)[x.Item2 - 1].Target == (object)getText))
                {
                    Op[] ops = Body(site.Item1);
                    int i = site.Item2;
                    bool isFormat = ops[i].Target == (object)format;
                    // text = value: the value's last instruction says what it is; format(key, args) translates
                    // its key, but for a pattern of the code's own (a colour template, a text already translated).
                    int valueEnd = isFormat ? Start(ops, i - 1) - 1 : Coalesced(ops, i - 1);
                    Kind k = Of(site.Item1, ops, valueEnd, 0);
                    if (isFormat && k != Kind.Plain) k = Kind.Id;
                    var label = Field(site.Item1, ops, Start(ops, valueEnd) - 1);
                    if (label == null || k == Kind.None) continue;
                    Kind had;
                    votes.TryGetValue(label, out had);
                    votes[label] = Max(had, k);
                }
            }
            return plain = votes.Where(v => v.Value == Kind.Plain || v.Value == Kind.Empty).ToLookup(v => v.Key.Item1, v => v.Key.Item2);
        }
    }

    /// <summary>Makes the plain labels of a field the stand-in has just filled with a blank part plain.</summary>
    public static void Apply(FieldInfo field, object value)
    {
        foreach (string path in Plain[field])
        {
            var go = value as UnityEngine.GameObject ?? (value is UnityEngine.Component ? ((UnityEngine.Component)value).gameObject : null);
            UnityEngine.Transform at = go == null ? null : go.transform;
            foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))   // "#n": GetChild(n), made blank as the stand-in makes it
                at = at == null ? null : part[0] == '#' ? at.GetChild(int.Parse(part.Substring(1))) : at.Find(part);
            UIText label = at == null ? null : at.GetComponent<UIText>();
            if (label != null) label.translate = false;
        }
    }

    /// <summary>The label loaded by the expression ending at op i: the field that holds it (a field, an
    /// element of one, a local set from one), or the field holding the template it was copied from
    /// (Instantiate) and the path the code finds it at under that (Find, GetChild, GetComponent).</summary>
    static Tuple<FieldInfo, string> Field(MethodBase m, Op[] ops, int i, string path = "")
    {
        if (i < 0) return null;
        if (ops[i].Target is FieldInfo) return Tuple.Create((FieldInfo)ops[i].Target, path);
        var callee = ops[i].Target as MethodInfo;
        if (ops[i].Code == OpCodes.Ldelem_Ref || ops[i].Code == OpCodes.Ldelem || callee != null && callee.Name == "get_Item")
            return Field(m, ops, Start(ops, i - 1) - 1, path);
        if (ops[i].Code == OpCodes.Castclass || ops[i].Code == OpCodes.Isinst) return Field(m, ops, i - 1, path);
        if (callee != null && callee.Name == "Find" && callee.DeclaringType == typeof(UnityEngine.Transform) && ops[i - 1].Code == OpCodes.Ldstr)
            return Field(m, ops, i - 2, path == "" ? (string)ops[i - 1].Target : ops[i - 1].Target + "/" + path);
        // GetChild(n) with a constant n is "#n" in the path.
        if (callee != null && callee.Name == "GetChild" && callee.DeclaringType == typeof(UnityEngine.Transform) && ops[i - 1].Code.Name.StartsWith("ldc.i4"))
            return Field(m, ops, i - 2, "#" + Number(ops[i - 1]) + (path == "" ? "" : "/" + path));
        // Its first argument for Instantiate, the object it is called on for the others.
        if (callee != null && callee.Name == "Instantiate" && callee.DeclaringType == typeof(UnityEngine.Object))
            return Field(m, ops, Receiver(ops, i, callee.GetParameters().Length - 1), path);
        if (callee != null && !callee.IsStatic && (callee.Name == "get_transform" || callee.Name == "get_gameObject" || callee.Name.StartsWith("GetComponent")))
            return Field(m, ops, Receiver(ops, i, callee.GetParameters().Length), path);
        int local = Local(ops[i], "ldloc");
        if (local >= 0) for (int j = i - 1; j > 0; j--) if (Local(ops[j], "stloc") == local) return Field(m, ops, j - 1, path);
        return null;
    }

    /// <summary>What the string left by the expression ending at op i is: an id to translate, finished text, or unknown.</summary>
    static Kind Of(MethodBase m, Op[] ops, int i, int depth)
    {
        if (i < 0 || depth > 8) return Kind.None;   // deep enough for a server field read through its property
        if (Coalesced(ops, i) != i) return Of(m, ops, Coalesced(ops, i), depth);
        // The last arm of c ? a : b: a counts too.
        int arm = Arm(ops, i);
        if (Jumps(ops, arm - 1)) return Max(Of(m, ops, arm - 2, depth), One(m, ops, i, depth));
        return One(m, ops, i, depth);
    }

    /// <summary>Whether op i jumps over the last arm of a ternary (the other arm's value before it).</summary>
    static bool Jumps(Op[] ops, int i) { return i >= 1 && (ops[i].Code == OpCodes.Br || ops[i].Code == OpCodes.Br_S) && Pushes(ops[i - 1]) > 0; }

    /// <summary>The first op of the expression ending at i, without looking past a ternary's arms.</summary>
    static int Arm(Op[] ops, int i)
    {
        int needed = 1;
        for (; i > 0; i--) if ((needed += Pops(ops[i]) - Pushes(ops[i])) <= 0) return i;
        return 0;
    }

    static Kind One(MethodBase m, Op[] ops, int i, int depth)
    {
        Op op = ops[i];
        if (op.Code == OpCodes.Ldstr) return (string)op.Target == "" ? Kind.Empty : Written((string)op.Target);
        string name = op.Code.Name;
        if (name.StartsWith("ldc.i4")) return Written(Number(op));
        var field = op.Target as FieldInfo;
        if (field != null && field.DeclaringType == typeof(string)) return Kind.Empty;   // string.Empty
        if (field != null)
            return field.FieldType != typeof(string) ? Kind.Plain : field.DeclaringType.Name.StartsWith("g_") ? Kind.Id : Stored(field, depth);
        int local = Local(op, "ldloc");
        if (local >= 0) return Assigned(m, ops, local, depth);
        int arg = Local(op, "ldarg");
        if (arg >= 0) return Passed(m, arg - (m.IsStatic ? 0 : 1), depth);
        var callee = op.Target as MethodInfo;
        if (served.Contains(callee)) return Kind.Id;
        Kind other;
        if (callee == (object)getText) return votes.TryGetValue(Field(m, ops, i - 1) ?? Tuple.Create<FieldInfo, string>(null, null), out other) && other != Kind.Plain ? Kind.Id : Kind.Plain;
        if (callee != null && callee.Name == "ToString" && callee.GetParameters().Length == 0)
        {
            if (Type(m, ops[i - 1]) == typeof(string)) return Of(m, ops, i - 1, depth);   // a string's own
            // A number's is finished text, but for a constant that names a g_loc_text row (in the
            // parameter or local it is called on) and a table's name held as a number.
            int at = Local(ops[i - 1], "ldarga");
            Kind k = at >= 0 ? Passed(m, at - (m.IsStatic ? 0 : 1), depth) : (at = Local(ops[i - 1], "ldloca")) >= 0 ? Assigned(m, ops, at, depth) : Kind.None;
            var number = ops[i - 1].Target as FieldInfo;
            if (number != null && number.DeclaringType.Name.StartsWith("g_") && number.Name.Contains("Name")) k = Kind.Id;
            return k == Kind.Literal || k == Kind.Id ? k : Kind.Plain;
        }
        if (callee != null && callee.Name == "Concat" && callee.DeclaringType == typeof(string))
        {
            // x + string.Empty is x.
            var parts = new List<int>();
            for (int end = i - 1, n = callee.GetParameters().Length; n > 0 && end >= 0; n--, end = Start(ops, end) - 1)
                if (!(ops[end].Code == OpCodes.Ldstr && (string)ops[end].Target == "") && !(ops[end].Target is FieldInfo && ((FieldInfo)ops[end].Target).DeclaringType == typeof(string))) parts.Add(end);
            if (parts.Count == 1) return Of(m, ops, parts[0], depth);
        }
        if (callee != null && callee.ReturnType == typeof(string) && callee.Module == typeof(UIText).Module && callee.DeclaringType != typeof(Localization)
            && !callee.IsVirtual && callee.GetMethodBody() != null)
            return Returned(callee, depth);
        return Kind.Plain;   // ToString, Concat, Format, Localization's texts, numbers
    }

    /// <summary>Each value the method stores into the local (a debug build's branches each store their
    /// own), or, for an out argument, what the code stores into the collection it is read from.</summary>
    static Kind Assigned(MethodBase m, Op[] ops, int local, int depth)
    {
        Kind k = Kind.None;
        for (int j = 1; j < ops.Length; j++)
        {
            if (Local(ops[j], "stloc") == local) k = Max(k, Of(m, ops, j - 1, depth + 1));
            var call = j + 1 < ops.Length ? ops[j + 1].Target as MethodInfo : null;
            if (Local(ops[j], "ldloca") != local || call == null || call.Name != "TryGetValue") continue;
            int from = Receiver(ops, j + 1, 2);
            if (from >= 0 && ops[from].Target is FieldInfo) k = Max(k, Stored((FieldInfo)ops[from].Target, depth));
        }
        return k;
    }

    /// <summary>A literal (or a number the code writes as a constant) names a g_loc_text row, or, holding
    /// no letter (a number, a sign, a colour template), is finished text.</summary>
    static Kind Written(string literal)
    {
        if (keys == null) keys = LocIds();
        return !keys.Contains(literal) && !System.Text.RegularExpressions.Regex.Replace(literal, @"<[^>]*>|\{\d+\}", "").Any(char.IsLetter) ? Kind.Plain : Kind.Literal;
    }

    /// <summary>The ids of the shipped g_loc_text table.</summary>
    static HashSet<string> LocIds()
    {
        var table = new g_loc_text_table();
        UnityEngine.TextAsset asset = UnityEngine.Resources.Load<UnityEngine.TextAsset>("tables/g_loc_text_table");
        if (asset != null) table.deserialize(new TableReader { bytes = asset.bytes });
        return new HashSet<string>(table.records.Select(r => r.id));
    }

    sealed class TableReader : bintalk.IReader
    {
        public byte[] bytes;
        int at;
        public bool read(uint size, out byte[] data, out int startId) { data = bytes; startId = at; at += (int)size; return at <= bytes.Length; }
    }

    /// <summary>The type of the value an op loads, where it names one.</summary>
    static Type Type(MethodBase m, Op op)
    {
        int n;
        if (op.Target is FieldInfo) return ((FieldInfo)op.Target).FieldType;
        if (op.Target is MethodInfo) return ((MethodInfo)op.Target).ReturnType;
        if (op.Code == OpCodes.Ldstr) return typeof(string);
        if ((n = Local(op, "ldloc")) >= 0) return m.GetMethodBody().LocalVariables[n].LocalType;
        if ((n = Local(op, "ldarg") - (m.IsStatic ? 0 : 1)) >= 0) return m.GetParameters()[n].ParameterType;
        return null;
    }

    static Kind Returned(MethodBase m, int depth)
    {
        Kind k;
        if (seen.TryGetValue(m, out k)) return k;
        seen[m] = Kind.None;
        Op[] ops = Body(m);
        for (int i = 0; i < ops.Length; i++)
            if (ops[i].Code == OpCodes.Ret) k = Max(k, Of(m, ops, i - 1, depth + 1));
        return seen[m] = k;
    }

    /// <summary>What the callers pass for a parameter. A server's text passed where others pass table
    /// ids is one too (the server sends the same field to each screen).</summary>
    static Kind Passed(MethodBase m, int param, int depth)
    {
        Kind k = Kind.None;
        List<Tuple<MethodBase, int>> sites;
        if (param < 0 || !callers.TryGetValue(m, out sites)) return k;
        int after = m.GetParameters().Length - 1 - param;
        var texts = new List<MethodBase>();
        foreach (var site in sites)
        {
            Op[] ops = Body(site.Item1);
            int end = site.Item2 - 1;
            for (int n = 0; n < after && end >= 0; n++) end = Start(ops, end) - 1;
            Kind s = Of(site.Item1, ops, end, depth + 1);
            var getter = end >= 0 ? ops[end].Target as MethodInfo : null;
            if (s == Kind.Plain && getter != null && getter.Name.StartsWith("get_") && getter.DeclaringType.Namespace == "rennotia") texts.Add(getter);
            k = Max(k, s);
        }
        if (k == Kind.Id) served.UnionWith(texts);
        return k;
    }

    /// <summary>What the code stores into a string field of its own: finished text where any store
    /// is (a name the server or the player gives replaces the table's).</summary>
    static Kind Stored(FieldInfo f, int depth)
    {
        Kind k;
        if (seen.TryGetValue(f, out k)) return k;
        seen[f] = Kind.Plain;
        foreach (MethodBase m in Methods())
        {
            Op[] ops = Body(m);
            for (int i = 1; i < ops.Length; i++)
            {
                // f = value, or f[key] = value and f.Add(key, value) for a collection.
                var call = ops[i].Target as MethodInfo;
                int into = call != null && (call.Name == "set_Item" || call.Name == "Add") && call.GetParameters().Length == 2 ? Receiver(ops, i, 2) : -1;
                if (!(into >= 0 && ops[into].Target == (object)f) && !((ops[i].Code == OpCodes.Stfld || ops[i].Code == OpCodes.Stsfld) && ops[i].Target == (object)f)) continue;
                Kind s = Of(m, ops, i - 1, depth + 1);
                k = k == Kind.Plain || s == Kind.Plain ? Kind.Plain : Max(k, s);
            }
        }
        return seen[f] = k == Kind.None ? Kind.Plain : k;
    }

    static Kind Max(Kind a, Kind b) { return a > b ? a : b; }

    /// <summary>The constant an ldc.i4 op loads, as the code writes it.</summary>
    static string Number(Op op) { return op.Code.Name == "ldc.i4" || op.Code.Name == "ldc.i4.s" ? op.Arg.ToString() : op.Code.Name.Substring(7).Replace("m1", "-1"); }

    /// <summary>The last op of the object a call at op i is made on, past its args (-1 if none).</summary>
    static int Receiver(Op[] ops, int i, int args)
    {
        int end = i - 1;
        for (int n = 0; n < args && end >= 0; n++) end = Start(ops, end) - 1;
        return end;
    }

    /// <summary>Where the string before a `?? "…"` ends (dup, brtrue, pop, ldstr after it, as `x + ""` compiles); else i.</summary>
    static int Coalesced(Op[] ops, int i)
    {
        return i >= 4 && ops[i].Code == OpCodes.Ldstr && ops[i - 1].Code == OpCodes.Pop && ops[i - 3].Code == OpCodes.Dup
            && (ops[i - 2].Code == OpCodes.Brtrue_S || ops[i - 2].Code == OpCodes.Brtrue) ? i - 4 : i;
    }

    /// <summary>The first op of the expression whose value the op at end leaves on the stack.</summary>
    static int Start(Op[] ops, int end)
    {
        int needed = 1;
        bool ternary = false;
        for (int i = Coalesced(ops, end); i >= 0; i--)
        {
            needed += Pops(ops[i]) - Pushes(ops[i]);
            if (needed > 0) continue;
            // c ? a : b: past b comes a (after a br), and before a the condition (ending in a branch).
            if (Jumps(ops, i - 1)) { needed = 1; i--; ternary = true; continue; }
            if (ternary && i >= 1 && ops[i - 1].Code.FlowControl == FlowControl.Cond_Branch) { ternary = false; continue; }
            // A value stored to a local only to call its method (stloc n; ldloca n) goes on before that.
            if (i < 1 || Local(ops[i], "ldloca") < 0 || Local(ops[i - 1], "stloc") != Local(ops[i], "ldloca")) return i;
            needed = 1;
            i--;
        }
        return 0;
    }

    static int Pops(Op op)
    {
        var m = op.Target as MethodBase;
        if (op.Code.StackBehaviourPop == StackBehaviour.Varpop)
            return m == null ? 0 : m.GetParameters().Length + (!m.IsStatic && op.Code != OpCodes.Newobj ? 1 : 0);
        string s = op.Code.StackBehaviourPop.ToString();
        return s == "Pop0" ? 0 : s.Split('_').Length;
    }

    static int Pushes(Op op)
    {
        var m = op.Target as MethodInfo;
        if (op.Code.StackBehaviourPush == StackBehaviour.Varpush) return op.Code == OpCodes.Newobj || m != null && m.ReturnType != typeof(void) ? 1 : 0;
        string s = op.Code.StackBehaviourPush.ToString();
        return s == "Push0" ? 0 : s.Split('_').Length;
    }

    /// <summary>The local (or argument) number an ldloc/stloc (ldarg) names; -1 for other ops.</summary>
    static int Local(Op op, string kind)
    {
        string name = op.Code.Name;
        if (!name.StartsWith(kind) || name.StartsWith(kind + "a")) return -1;
        int dot = name.IndexOf('.');
        return dot < 0 || name.EndsWith(".s") ? op.Arg : int.Parse(name.Substring(dot + 1));
    }

    static IEnumerable<MethodBase> Methods()
    {
        Type[] types;
        try { types = typeof(UIText).Assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
        const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        foreach (Type t in types)
            foreach (MethodBase m in t.GetMethods(all).Cast<MethodBase>().Concat(t.GetConstructors(all)))
                if (!m.IsAbstract && !m.ContainsGenericParameters) yield return m;
    }

    /// <summary>The method's IL as ops, with their operands resolved.</summary>
    static Op[] Body(MethodBase m)
    {
        Op[] ops;
        if (bodies.TryGetValue(m, out ops)) return ops;
        var list = new List<Op>();
        byte[] il = null;
        try { il = m.GetMethodBody() == null ? null : m.GetMethodBody().GetILAsByteArray(); } catch (Exception) { }
        Type[] generic = m.DeclaringType != null && m.DeclaringType.IsGenericType ? m.DeclaringType.GetGenericArguments() : null;
        for (int at = 0; il != null && at < il.Length;)
        {
            var op = new Op { At = at };
            short value = il[at] == 0xFE ? (short)(0xFE00 | il[at + 1]) : il[at];
            at += il[at] == 0xFE ? 2 : 1;
            if (!codes.TryGetValue(value, out op.Code)) break;
            switch (op.Code.OperandType)
            {
                case OperandType.InlineNone: break;
                case OperandType.ShortInlineBrTarget: case OperandType.ShortInlineI: case OperandType.ShortInlineVar: op.Arg = il[at]; at += 1; break;
                case OperandType.InlineVar: op.Arg = BitConverter.ToUInt16(il, at); at += 2; break;
                case OperandType.InlineI8: case OperandType.InlineR: at += 8; break;
                case OperandType.InlineSwitch: at += 4 + 4 * BitConverter.ToInt32(il, at); break;
                default: op.Arg = BitConverter.ToInt32(il, at); at += 4; break;
            }
            int token = op.Arg;
            try
            {
                if (op.Code.OperandType == OperandType.InlineMethod) op.Target = m.Module.ResolveMethod(token, generic, null);
                else if (op.Code.OperandType == OperandType.InlineField) op.Target = m.Module.ResolveField(token, generic, null);
                else if (op.Code.OperandType == OperandType.InlineString) op.Target = m.Module.ResolveString(token);
            }
            catch (Exception) { }
            list.Add(op);
        }
        return bodies[m] = list.ToArray();
    }
}
