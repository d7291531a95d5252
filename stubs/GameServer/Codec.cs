// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the message bodies (the
// Game assembly's precompiled serializer models) and the opcode -> response type map that the
// client's NetReceiver registers with its PacketHandler attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf.Meta;

namespace GameServerStandIn
{
    public static class Codec
    {
        /// <summary>The success code that the client's handlers test for.</summary>
        public const int Success = 10000;

        public static readonly Assembly Game = typeof(PacketOpcode).Assembly;

        static readonly List<KeyValuePair<TypeModel, Type[]>> models = LoadModels();
        static readonly Dictionary<Type, TypeModel> modelByType = new Dictionary<Type, TypeModel>();
        static Dictionary<int, Type> responseTypes;

        /// <summary>Every serializer model of the Game assembly with its private knownTypes list.</summary>
        static List<KeyValuePair<TypeModel, Type[]>> LoadModels()
        {
            var list = new List<KeyValuePair<TypeModel, Type[]>>();
            foreach (Type t in LoadableTypes(Game))
            {
                if (t.IsAbstract || !typeof(TypeModel).IsAssignableFrom(t) || typeof(RuntimeTypeModel).IsAssignableFrom(t))
                    continue;
                FieldInfo field = t.GetField("knownTypes", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field == null || t.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                try
                {
                    var model = (TypeModel)Activator.CreateInstance(t);
                    list.Add(new KeyValuePair<TypeModel, Type[]>(model, (Type[])field.GetValue(model) ?? Type.EmptyTypes));
                }
                catch (Exception e)
                {
                    Console.WriteLine("[codec] model " + t.Name + " not usable: " + e.GetBaseException().Message);
                }
            }
            list.Sort((a, b) => string.CompareOrdinal(a.Key.GetType().FullName, b.Key.GetType().FullName));
            return list;
        }

        static IEnumerable<Type> LoadableTypes(Assembly asm)
        {
            try { return asm.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        /// <summary>The model that lists the type, as the client's PacketManager picks it; else the runtime model.</summary>
        public static TypeModel ModelFor(Type type)
        {
            lock (modelByType)
            {
                TypeModel model;
                if (!modelByType.TryGetValue(type, out model))
                {
                    model = models.Where(m => Array.IndexOf(m.Value, type) >= 0).Select(m => m.Key).FirstOrDefault()
                            ?? RuntimeTypeModel.Default;
                    modelByType[type] = model;
                }
                return model;
            }
        }

        public static byte[] Serialize(object message)
        {
            TypeModel model = ModelFor(message.GetType());
            var ms = new MemoryStream();
            lock (model)
                model.Serialize(ms, message);
            return ms.ToArray();
        }

        public static object Deserialize(Type type, byte[] body)
        {
            TypeModel model = ModelFor(type);
            lock (model)
                return model.Deserialize(new MemoryStream(body), null, type);
        }

        /// <summary>
        /// Opcode -> response type, read from the methods of NetReceiver that carry an attribute named
        /// PacketHandler(Attribute): the first constructor argument is the opcode, the second the type.
        /// </summary>
        public static Dictionary<int, Type> ResponseTypes
        {
            get
            {
                if (responseTypes != null)
                    return responseTypes;
                var map = new Dictionary<int, Type>();
                Type receiver = Game.GetType("NetReceiver");
                if (receiver != null)
                {
                    const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                    foreach (MethodInfo method in receiver.GetMethods(all))
                        foreach (CustomAttributeData a in method.GetCustomAttributesData())
                        {
                            string name = a.AttributeType.Name;
                            if ((name != "PacketHandler" && name != "PacketHandlerAttribute") || a.ConstructorArguments.Count < 2)
                                continue;
                            int opcode = Convert.ToInt32(a.ConstructorArguments[0].Value);
                            var type = a.ConstructorArguments[1].Value as Type;
                            if (type != null && !map.ContainsKey(opcode))
                                map[opcode] = type;
                        }
                }
                Console.WriteLine("[codec] " + models.Count + " serializer models, " + map.Count + " opcodes registered by NetReceiver");
                return responseTypes = map;
            }
        }

        /// <summary>
        /// The request body type of an opcode, named after its response type as the messages are:
        /// GS2C_X_Res / LS2C_X_Res / X_Res answer C2GS_X_Req / C2LS_X_Req / X_Req. Null when none exists.
        /// </summary>
        public static Type RequestTypeFor(Type response)
        {
            if (response == null || !response.Name.EndsWith("_Res", StringComparison.OrdinalIgnoreCase))
                return null;
            string stem = response.Name.Substring(0, response.Name.Length - 4);
            var names = new List<string> { stem + "_Req" };
            if (stem.StartsWith("GS2C_")) names.Add("C2GS_" + stem.Substring(5) + "_Req");
            if (stem.StartsWith("LS2C_")) names.Add("C2LS_" + stem.Substring(5) + "_Req");
            foreach (string n in names)
            {
                string full = string.IsNullOrEmpty(response.Namespace) ? n : response.Namespace + "." + n;
                Type t = Game.GetType(full, false, true);
                if (t != null)
                    return t;
            }
            return null;
        }

        /// <summary>
        /// A response of the given type: success code, members filled from the request where name (or
        /// its letters, case and underscores aside) and type match, no null strings (the contracts mark most strings required) and no null nested messages.
        /// </summary>
        public static object Answer(Type responseType, object request)
        {
            object res = Activator.CreateInstance(responseType);
            if (request != null)
                foreach (MemberInfo from in Members(request.GetType()))
                {
                    // The same name, else the same letters (email_Id answers as emailId).
                    MemberInfo to = Members(responseType).Where(m => MemberType(m) == MemberType(from))
                        .OrderBy(m => m.Name == from.Name ? 0 : 1).FirstOrDefault(m => Letters(m.Name) == Letters(from.Name));
                    if (to != null && CanWrite(to))
                        Set(to, res, Get(from, request));
                    else if (to != null && Get(to, res) is System.Collections.IList list && Get(from, request) is System.Collections.IList items)
                        foreach (object item in items) list.Add(item);   // a repeated field: its items
                }
            foreach (MemberInfo m in Members(responseType))
            {
                if (m.Name == "errorCode" && MemberType(m) == typeof(int) && CanWrite(m))
                    Set(m, res, Success);
            }
            Fill(res, 2);
            return res;
        }

        /// <summary>No null strings, and a nested message left null is an empty one, filled the same
        /// way a few levels deep, as a server that holds the data sends it.</summary>
        static void Fill(object message, int depth)
        {
            foreach (MemberInfo m in Members(message.GetType()))
            {
                Type t = MemberType(m);
                if (!CanWrite(m) || Get(m, message) != null)
                    continue;
                if (t == typeof(string))
                    Set(m, message, string.Empty);
                else if (depth > 0 && t.IsClass && t.Assembly == Game && t.GetConstructor(Type.EmptyTypes) != null)
                {
                    object nested = Activator.CreateInstance(t);
                    Fill(nested, depth - 1);
                    Set(m, message, nested);
                }
            }
        }

        static IEnumerable<MemberInfo> Members(Type t)
        {
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Instance | BindingFlags.Public))
                if (p.GetIndexParameters().Length == 0 && p.CanRead)
                    yield return p;
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public))
                yield return f;
        }

        static string Letters(string name) { return name.Replace("_", "").ToLowerInvariant(); }
        static Type MemberType(MemberInfo m) { return m is PropertyInfo ? ((PropertyInfo)m).PropertyType : ((FieldInfo)m).FieldType; }
        static bool CanWrite(MemberInfo m) { return m is FieldInfo || (((PropertyInfo)m).CanWrite && ((PropertyInfo)m).GetSetMethod() != null); }
        static object Get(MemberInfo m, object o) { return m is PropertyInfo ? ((PropertyInfo)m).GetValue(o) : ((FieldInfo)m).GetValue(o); }
        static void Set(MemberInfo m, object o, object v)
        {
            if (m is PropertyInfo) ((PropertyInfo)m).SetValue(o, v);
            else ((FieldInfo)m).SetValue(o, v);
        }
    }
}
