/*
 * Base for config sections that fill themselves from a SecurityElement and report whether it was
 * accepted.
 */
using System.Security;
using System.Security.Cryptography;
using System.Xml.XPath;
public abstract class ConfigBase
{
	public abstract bool Load(SecurityElement element);
}
