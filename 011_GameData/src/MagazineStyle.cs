/*
 * Holds the labels of one magazine cover layout and fills them with a girl's name, role and
 * company, showing a localized placeholder when the company is null or empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class MagazineStyle : MonoBehaviour
{
	public string BgPath;
	public UIText GirlName;
	public UIText RoleName;
	public UIText CompanyName;
	public RawImage PhotoTexture;

	public void InitMagazineInfo(string girlName, string roleName, string companyName)
	{
		GirlName.text = girlName;
		RoleName.text = roleName;

		if (companyName != null && companyName != string.Empty)
		{
			CompanyName.text = companyName;
		}
		else
		{
			CompanyName.text = Localization.findLocText("26004");
		}
	}
}
