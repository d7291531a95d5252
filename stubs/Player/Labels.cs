// Stand-in for the prefabs' inspector values of the game's labels (not the game's code): which
// UIText fields a prefab holds plain (translate off). The prefab files are not written, so the
// values follow the game's own code, read from its IL: a label the code fills with finished text
// (a number, ToString(), a concatenation, string.Format, Localization's result, a name or line from
// the server) is plain; one it fills with a g_loc_text id (a g_* table's string field, a literal)
// or through format(key, args) keeps translating.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

public static class Labels
{
    enum Kind { None, Literal, Plain, Id }   // in rising weight: a table's id outweighs finished text, which outweighs a literal

    sealed class Op { public int At; public OpCode Code; public int Arg; public object Target; }

    static readonly Dictionary<short, OpCode> codes = typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static)
        .Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);
    static readonly Dictionary<MethodBase, Op[]> bodies = new Dictionary<MethodBase, Op[]>();
    static Dictionary<MethodBase, List<Tuple<MethodBase, int>>> callers;
    static readonly Dictionary<object, Kind> seen = new Dictionary<object, Kind>();
    static HashSet<FieldInfo> plain;

    /// <summary>The UIText fields whose labels are plain in the prefabs (for labels in an array or list, that field).</summary>
    public static HashSet<FieldInfo> Plain
    {
        get
        {
            if (plain != null) return plain;
            var votes = new Dictionary<FieldInfo, Kind>();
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
            foreach (var site in sets)
            {
                Op[] ops = Body(site.Item1);
                int i = site.Item2;
                bool isFormat = ops[i].Target == (object)format;
                // format(key, args) translates its key; text = value: the value's last instruction says what it is.
                int valueEnd = isFormat ? Start(ops, i - 1) - 1 : Coalesced(ops, i - 1);
                Kind k = isFormat ? Kind.Id : Of(site.Item1, ops, valueEnd, 0);
                FieldInfo label = Field(site.Item1, ops, Start(ops, valueEnd) - 1);
                if (label == null || k == Kind.None) continue;
                Kind had;
                votes.TryGetValue(label, out had);
                votes[label] = Max(had, k);
            }
            return plain = new HashSet<FieldInfo>(votes.Where(v => v.Value == Kind.Plain).Select(v => v.Key));
        }
    }

    /// <summary>The field that holds the label loaded by the expression ending at op i (a field, an element of one, a local set from one).</summary>
    static FieldInfo Field(MethodBase m, Op[] ops, int i)
    {
        if (i < 0) return null;
        if (ops[i].Target is FieldInfo) return (FieldInfo)ops[i].Target;
        var callee = ops[i].Target as MethodInfo;
        if (ops[i].Code == OpCodes.Ldelem_Ref || ops[i].Code == OpCodes.Ldelem || callee != null && callee.Name == "get_Item")
            return Field(m, ops, Start(ops, i - 1) - 1);
        int local = Local(ops[i], "ldloc");
        if (local >= 0) for (int j = i - 1; j > 0; j--) if (Local(ops[j], "stloc") == local) return Field(m, ops, j - 1);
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
        if (op.Code == OpCodes.Ldstr) return (string)op.Target == "" ? Kind.None : Kind.Literal;
        var field = op.Target as FieldInfo;
        if (field != null && field.DeclaringType == typeof(string)) return Kind.None;   // string.Empty
        if (field != null)
            return field.FieldType != typeof(string) ? Kind.Plain : field.DeclaringType.Name.StartsWith("g_") ? Kind.Id : Stored(field, depth);
        int local = Local(op, "ldloc");
        if (local >= 0)
        {
            // Each value the method stores into the local (a debug build's branches each store their own).
            Kind k = Kind.None;
            for (int j = 1; j < ops.Length; j++) if (Local(ops[j], "stloc") == local) k = Max(k, Of(m, ops, j - 1, depth + 1));
            return k;
        }
        int arg = Local(op, "ldarg");
        if (arg >= 0) return Passed(m, arg - (m.IsStatic ? 0 : 1), depth);
        var callee = op.Target as MethodInfo;
        if (callee != null && callee.Name == "ToString" && callee.DeclaringType == typeof(string)) return Of(m, ops, i - 1, depth);   // a string's own
        if (callee != null && callee.ReturnType == typeof(string) && callee.Module == typeof(UIText).Module && callee.DeclaringType != typeof(Localization)
            && !callee.IsVirtual && callee.GetMethodBody() != null)
            return Returned(callee, depth);
        return Kind.Plain;   // ToString, Concat, Format, Localization's texts, numbers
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

    /// <summary>What the callers pass for a parameter.</summary>
    static Kind Passed(MethodBase m, int param, int depth)
    {
        Kind k = Kind.None;
        List<Tuple<MethodBase, int>> sites;
        if (param < 0 || !callers.TryGetValue(m, out sites)) return k;
        int after = m.GetParameters().Length - 1 - param;
        foreach (var site in sites)
        {
            Op[] ops = Body(site.Item1);
            int end = site.Item2 - 1;
            for (int n = 0; n < after && end >= 0; n++) end = Start(ops, end) - 1;
            k = Max(k, Of(site.Item1, ops, end, depth + 1));
        }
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
                if ((ops[i].Code == OpCodes.Stfld || ops[i].Code == OpCodes.Stsfld) && ops[i].Target == (object)f)
                {
                    Kind s = Of(m, ops, i - 1, depth + 1);
                    k = k == Kind.Plain || s == Kind.Plain ? Kind.Plain : Max(k, s);
                }
        }
        return seen[f] = k == Kind.None ? Kind.Plain : k;
    }

    static Kind Max(Kind a, Kind b) { return a > b ? a : b; }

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
