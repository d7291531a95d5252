/*
 * Checks each precompiled protobuf-net TypeModel class in the game assembly against a fresh
 * RuntimeTypeModel built from the attributes. For every type in a model's private knownTypes
 * array, ProtoFiller builds an instance and the reference model writes it. The precompiled model
 * must write the same bytes, and reading them back and writing again with the reference must
 * reproduce them. ProtoFiller's static counter keeps advancing across types and models, so filled
 * values depend on the order things run.
 */
using System.Collections;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

namespace Game.Tests;

/// <summary>The precompiled models against protobuf-net's attribute model over the same 001 classes.</summary>
public class SerializerModelTests
{
    /// <summary>
    /// One theory case per model class name; GetType with true throws if a name is absent from the
    /// assembly.
    /// </summary>
    public static IEnumerable<object[]> Models() =>
        new[] { "MySerialize1", "MySerialize2", "MySerialize3", "MySerialize4", "MySerialize5", "MySerialize6", "MySerialize7", "MySerialize8", "MySerialize9", "MySerialize10", "MySerialize11" }.Select(n => new object[] { n });

    [Theory]
    [MemberData(nameof(Models))]
    public void EveryKnownTypeWritesLikeTheAttributeModelAndReadsBack(string modelName)
    {
        var model = (TypeModel)Activator.CreateInstance(typeof(rennotia.Role_Girl).Assembly.GetType(modelName, true));
        var known = (Type[])model.GetType().GetField("knownTypes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(model);
        Assert.NotEmpty(known);
        var reference = RuntimeTypeModel.Create();
        foreach (var type in known)
        {
            var value = ProtoFiller.Fill(type, 0);
            var expected = Write(reference, value);
            // Empty output passes only for a type with no ProtoMember properties.
            Assert.True(expected.Length > 0 || !ProtoFiller.Members(type).Any(), type.Name + " filled nothing");
            Assert.Equal(expected, Write(model, value));
            // A null instance makes the model create a new object of the given type.
            var back = model.Deserialize(new MemoryStream(expected), null, type);
            Assert.IsType(type, back);
            Assert.Equal(expected, Write(reference, back));
        }
    }

    static byte[] Write(TypeModel model, object value)
    {
        var ms = new MemoryStream();
        model.Serialize(ms, value);
        return ms.ToArray();
    }
}

/// <summary>Fills every ProtoMember of a message with a distinct non-default value.</summary>
static class ProtoFiller
{
    static int next = 1;

    public static IEnumerable<PropertyInfo> Members(Type type) =>
        type.GetProperties().Where(p => p.GetCustomAttribute<ProtoMemberAttribute>() != null);

    public static object Fill(Type type, int depth)
    {
        if (type.IsEnum) return Scalar(type, depth);
        var value = Activator.CreateInstance(type);
        foreach (var p in Members(type))
        {
            var t = p.PropertyType;
            // Lists other than byte arrays get two items; a list already set by the constructor is
            // reused, otherwise one is created from the property type.
            if (t != typeof(byte[]) && typeof(IList).IsAssignableFrom(t))
            {
                var list = (IList)p.GetValue(value);
                if (list == null) { list = (IList)Activator.CreateInstance(t); p.SetValue(value, list); }
                var item = t.GetGenericArguments()[0];
                // Past depth 3, message-typed items and properties are left unset, so
                // self-referencing message types stop recursing.
                if (depth < 3 || !IsMessage(item))
                    for (int i = 0; i < 2; i++) list.Add(Scalar(item, depth));
            }
            else if (p.CanWrite && (depth < 3 || !IsMessage(t)))
                p.SetValue(value, Scalar(t, depth));
        }
        return value;
    }

    static bool IsMessage(Type t) => t.GetCustomAttribute<ProtoContractAttribute>() != null && !t.IsEnum;

    static object Scalar(Type t, int depth)
    {
        int n = next++;
        if (t.IsEnum)
        {
            var values = Enum.GetValues(t);
            // The index runs from 1 to Length−1, so only a one-value enum yields its first value:
            // with 4 values and n = 5, it is 3 − 5 % 3 = 1.
            return values.GetValue(values.Length - 1 - n % Math.Max(1, values.Length - 1));
        }
        if (t == typeof(int)) return n;
        if (t == typeof(long)) return (long)n * 100003;
        if (t == typeof(uint)) return (uint)n;
        if (t == typeof(ulong)) return (ulong)n;
        if (t == typeof(short)) return (short)n;
        if (t == typeof(float)) return n + 0.5f;
        if (t == typeof(double)) return n + 0.25;
        if (t == typeof(bool)) return true;
        if (t == typeof(string)) return "s" + n;
        if (t == typeof(byte[])) return new byte[] { (byte)n, 7 };
        // Nested messages recurse one level deeper, drawing their own numbers from the same
        // counter.
        if (IsMessage(t)) return Fill(t, depth + 1);
        throw new NotSupportedException(t.FullName);
    }
}
