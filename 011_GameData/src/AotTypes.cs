/*
 * Holds one private static instance of each of the eleven serializer classes, all created during
 * type initialization. As a MonoBehaviour it has no methods, and nothing in the class reads these
 * fields.
 */
using UnityEngine;

public class AotTypes : MonoBehaviour
{
	#region mySerialize
	/// <summary>
	/// Static initializers run once, on first use of AotTypes, not once per attached component.
	/// That first use runs each serializer's parameterless constructor here, so any failure in one
	/// of those constructors surfaces at this point.
	/// </summary>
	static MySerialize1 mySerialize1 = new MySerialize1();
	static MySerialize2 mySerialize2 = new MySerialize2();
	static MySerialize3 mySerialize3 = new MySerialize3();
	static MySerialize4 mySerialize4 = new MySerialize4();
	static MySerialize5 mySerialize5 = new MySerialize5();
	static MySerialize6 mySerialize6 = new MySerialize6();
	static MySerialize7 mySerialize7 = new MySerialize7();
	static MySerialize8 mySerialize8 = new MySerialize8();
	static MySerialize9 mySerialize9 = new MySerialize9();
	static MySerialize10 mySerialize10 = new MySerialize10();
	static MySerialize11 mySerialize11 = new MySerialize11();
	#endregion
}
