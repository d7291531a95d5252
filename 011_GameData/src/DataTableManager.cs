/*
 * Game text and XML configs. GetWordText(id) gives the localised text of a numeric text ID (the
 * g_loc_text table, through Localization). GetConfig<T>() gives the config T, read once from the
 * Resources text asset "Config/<T>" (XML whose root is handed to T.Load) and kept; a config whose
 * file is missing or does not load stays empty.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml.Linq;
using UnityEngine;

public class DataTableManager
{
    private readonly Dictionary<Type, ConfigBase> mConfigs = new Dictionary<Type, ConfigBase>();

    public string GetWordText(int textId)
    {
        return Localization.findLocText(textId.ToString());
    }

    public T GetConfig<T>() where T : ConfigBase, new()
    {
        ConfigBase config;
        if (mConfigs.TryGetValue(typeof(T), out config))
        {
            return (T)config;
        }
        T result = new T();
        mConfigs.Add(typeof(T), result);
        TextAsset asset = Resources.Load<TextAsset>("Config/" + typeof(T).Name);
        if (asset == null || string.IsNullOrEmpty(asset.text))
        {
            Debug.LogError("Can't find the config " + typeof(T).Name + ".");
            return result;
        }
        SecurityElement root = null;
        try
        {
            root = ToSecurityElement(XElement.Parse(asset.text));
        }
        catch (Exception e)
        {
            Debug.LogError("The config " + typeof(T).Name + " is not valid XML: " + e.Message);
        }
        if (root == null || !result.Load(root))
        {
            Debug.LogError("The config " + typeof(T).Name + " did not load.");
        }
        return result;
    }

    /// <summary>The XML element as the SecurityElement tree the configs read (attribute values escaped).</summary>
    private static SecurityElement ToSecurityElement(XElement xml)
    {
        SecurityElement element = new SecurityElement(xml.Name.LocalName);
        foreach (XAttribute attr in xml.Attributes())
        {
            element.AddAttribute(attr.Name.LocalName, SecurityElement.Escape(attr.Value));
        }
        foreach (XElement child in xml.Elements())
        {
            element.AddChild(ToSecurityElement(child));
        }
        if (!xml.HasElements && !string.IsNullOrEmpty(xml.Value))
        {
            element.Text = SecurityElement.Escape(xml.Value);
        }
        return element;
    }

    /// <summary>An int attribute of a config element, defaultValue when absent.</summary>
    public static int AttrInt(SecurityElement element, string name, int defaultValue = 0)
    {
        return StrParser.ParseDecInt(element.Attribute(name), defaultValue);
    }

    public static float AttrFloat(SecurityElement element, string name, float defaultValue = 0f)
    {
        return StrParser.ParseFloat(element.Attribute(name), defaultValue);
    }

    /// <summary>A text attribute of a config element (XML escapes undone), empty when absent.</summary>
    public static string AttrStr(SecurityElement element, string name)
    {
        string value = element.Attribute(name);
        if (value == null)
        {
            return string.Empty;
        }
        if (value.IndexOf('&') < 0)
        {
            return value;
        }
        return value.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
    }
}
