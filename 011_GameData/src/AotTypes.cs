/*
 * Holds one private static instance of each of the eleven serializer classes, all created during
 * type initialization. As a MonoBehaviour it has no methods, and nothing in the class reads these
 * fields.
 */
using UnityEngine;
using MyModel;
using MySerialize1;
using MySerialize2;
using MySerialize3;
using MySerialize4;
using MySerialize5;
using MySerialize6;
using MySerialize7;
using MySerialize8;
using MySerialize9;
using MySerialize10;
using MySerialize11;

public class AotTypes : MonoBehaviour
{
	#region mySerialize
	/// <summary>
	/// Static initializers run once, on first use of AotTypes, not once per attached component.
	/// That first use runs each serializer's parameterless constructor here, so any failure in one
	/// of those constructors surfaces at this point.
	/// </summary>
	static MySerialize1.MySerialize1 mySerialize1 = new MySerialize1.MySerialize1();
	static MySerialize2.MySerialize2 mySerialize2 = new MySerialize2.MySerialize2();
	static MySerialize3.MySerialize3 mySerialize3 = new MySerialize3.MySerialize3();
	static MySerialize4.MySerialize4 mySerialize4 = new MySerialize4.MySerialize4();
	static MySerialize5.MySerialize5 mySerialize5 = new MySerialize5.MySerialize5();
	static MySerialize6.MySerialize6 mySerialize6 = new MySerialize6.MySerialize6();
	static MySerialize7.MySerialize7 mySerialize7 = new MySerialize7.MySerialize7();
	static MySerialize8.MySerialize8 mySerialize8 = new MySerialize8.MySerialize8();
	static MySerialize9.MySerialize9 mySerialize9 = new MySerialize9.MySerialize9();
	static MySerialize10.MySerialize10 mySerialize10 = new MySerialize10.MySerialize10();
	static MySerialize11.MySerialize11 mySerialize11 = new MySerialize11.MySerialize11();
	#endregion
}
