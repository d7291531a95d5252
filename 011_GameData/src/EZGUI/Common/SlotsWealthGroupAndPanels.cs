/// <summary>
/// Most classes here are empty MonoBehaviour slots with only a default constructor, while the real
/// work sits in WealthGroup, BackGroundPackage and the KnightPropSlot pair. WealthGroup subscribes
/// in Awake to the global player wealth update event, redraws its money, energy and diamond labels
/// on every update, and unsubscribes in OnDestroy. Each redraw also replays ShowResouce with the
/// last remembered type code, so the optional secondary currency slots stay current.
/// BackGroundPackage finds nine named child sprites and lays them out as a framed box of the
/// configured size, and EZUIPanelBase is an abstract base for panels that are not components.
/// </summary>
public class CommoditySlot : UnityEngine.MonoBehaviour
{
	public CommoditySlot()
	{
	}

}
public class FightCellSlot : UnityEngine.MonoBehaviour
{
	public FightCellSlot()
	{
	}

}
public class FormationCell : UnityEngine.MonoBehaviour
{
	public FormationCell()
	{
	}

}
public class ItemInfoSlot : UnityEngine.MonoBehaviour
{
	public ItemInfoSlot()
	{
	}

}
public class KnightAvatarSlot : UnityEngine.MonoBehaviour
{
	public KnightAvatarSlot()
	{
	}

}
public class KnightCompPropSlot : KnightPropSlot
{
	public SpriteText changeValText;

	/// <summary>
	/// Chains to KnightPropSlot.Awake, which is empty, so this override currently adds nothing
	/// beyond what Unity's own Awake call does.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
	}

	public KnightCompPropSlot()
	{
	}

}
public class KnightFullInfo : UnityEngine.MonoBehaviour
{
	public KnightFullInfo()
	{
	}

}
public class KnightPropSlot : UnityEngine.MonoBehaviour
{
	public SpriteText staticText;
	public SpriteText valText;

	/// <summary>
	/// Virtual so subclasses such as KnightCompPropSlot can extend it. Unity invokes the
	/// most-derived override.
	/// </summary>
	protected virtual void Awake()
	{
	}

	public KnightPropSlot()
	{
	}

}
public class LevelTextureRoundObj : UnityEngine.MonoBehaviour
{
	public LevelTextureRoundObj()
	{
	}

}
public class PackageItemIconSlot : UnityEngine.MonoBehaviour
{
	public PackageItemIconSlot()
	{
	}

}
public class RichLabel : UnityEngine.MonoBehaviour
{
	public RichLabel()
	{
	}

}
public class SmallGameSlid : UnityEngine.MonoBehaviour
{
	public SmallGameSlid()
	{
	}

}
public class SubjectGroup : UnityEngine.MonoBehaviour
{
	public SubjectGroup()
	{
	}

}
public class SubjectGroupWatchCount : UnityEngine.MonoBehaviour
{
	public SubjectGroupWatchCount()
	{
	}

}
public class WealthGroup : UnityEngine.MonoBehaviour
{
	public UIText textMoney;
	public UIText textEnergyCur;
	public UIText textEnergyMax;
	public UIText textDiamond;
	public UIText textOther1;
	public UIText textOther2;
	public UnityEngine.UI.Button buttonMoney;
	public UnityEngine.UI.Button buttonEnergy;
	public UnityEngine.UI.Button buttonDiamond;
	public UnityEngine.UI.Button buttonOther1;
	public UnityEngine.UI.Button buttonOther2;
	public UnityEngine.UI.Image image1;
	public UnityEngine.UI.Image image2;
	/// <summary>
	/// Guards the event subscription so Awake never adds the handler twice, and so OnDestroy
	/// removes it only if it was actually added.
	/// </summary>
	private bool isListeningWealthlyDetailDataUpdate;
	/// <summary>
	/// Last wealth data received. ShowResouce reads its amounts from here, so it stays null until
	/// UpdateWeathlyData has run once, which Awake does.
	/// </summary>
	private PlayerWealthData date_;
	/// <summary>
	/// Secondary currency code chosen through ShowResouce. Zero means none, and every wealth
	/// refresh replays it.
	/// </summary>
	private int currentType_;

	private void Awake()
	{
		if (buttonMoney != null)
		{
			// Every button is optional. A button left unassigned in the inspector simply gets no
			// handler.
			buttonMoney.onClick.AddListener(() => AddMoney());
		}
		if (buttonEnergy != null)
		{
			buttonEnergy.onClick.AddListener(() => AddEnergy());
		}
		if (buttonDiamond != null)
		{
			buttonDiamond.onClick.AddListener(() =>
			{
				// Opens the purchase window and calls ShowUIRecharge on it through the open
				// callback.
				UIWindowMgr.open<UI_IngotBuyMoneyOrEnergy>(ui => ui.ShowUIRecharge(), null);
			});
		}
		if (!isListeningWealthlyDetailDataUpdate)
		{
			Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventWealthlyDetailDataUpdate += UpdateWeathlyData;
			isListeningWealthlyDetailDataUpdate = true;
		}
		// Draws the current values at once instead of waiting for the first update event.
		UpdateWeathlyData(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData);
		UpdateData();
	}

	/// <summary>
	/// Writes each label that is assigned. Money and diamond amounts above 999999 are shown divided
	/// by 1000 with a k suffix, so 2000000 becomes "2000k". Energy uses a lower threshold of 999,
	/// so 2000 becomes "2k".
	/// </summary>
	private void UpdateWeathlyData(PlayerWealthData data)
	{
		date_ = data;
		if (textMoney != null)
		{
			string money = data.wealthlyDetailData.Money.ToString();
			if (data.wealthlyDetailData.Money > 999999)
			{
				money = (data.wealthlyDetailData.Money / 1000).ToString() + "k";
			}
			textMoney.text = money;
		}
		if (textEnergyCur != null && textEnergyMax != null)
		{
			string energy = data.wealthlyDetailData.Energy.ToString();
			if (data.wealthlyDetailData.Energy > 999)
			{
				energy = (data.wealthlyDetailData.Energy / 1000).ToString() + "k";
			}
			textEnergyCur.text = energy;
			// Maximum energy is never abbreviated and is prefixed with a slash, so the two labels
			// read together as current/max.
			textEnergyMax.text = "/" + data.wealthlyDetailData.MaxEnergy.ToString();
		}
		if (textDiamond != null)
		{
			string diamond = data.wealthlyDetailData.Diamond.ToString();
			if (data.wealthlyDetailData.Diamond > 999999)
			{
				diamond = (data.wealthlyDetailData.Diamond / 1000).ToString() + "k";
			}
			textDiamond.text = diamond;
		}
		// Refreshes the secondary slot so it shows the new amounts. If no type was chosen yet,
		// ShowResouce returns immediately.
		ShowResouce(currentType_);
	}

	/// <summary>
	/// Only the codes 55, 5108, 5107, 5601 and 5701 change the display. Each hides the money
	/// button, shows the secondary button, sets its icon from the sprite database, sets a tip on
	/// click, and writes the abbreviated, colour-formatted amount. A zero code returns without
	/// overwriting currentType_. Any other code is stored but changes nothing.
	/// </summary>
	public void ShowResouce(int type)
	{
		if (type == 0)
		{
			return;
		}
		currentType_ = type;
		if (type == 55)
		{
			buttonMoney.gameObject.SetActive(false);
			buttonOther1.gameObject.SetActive(true);
			image1.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconEssence");
			if (buttonOther1 != null)
			{
				// ShowResouce runs again on every wealth update, so old listeners are cleared
				// first. Without this, each update would add another tip handler to the same
				// click.
				buttonOther1.onClick.RemoveAllListeners();
				buttonOther1.onClick.AddListener(() => UIWindowMgr.showTips("1071", true));
			}
			if (textOther1 != null)
			{
				string essence = date_.wealthlyDetailData.RoleEssence.ToString();
				if (date_.wealthlyDetailData.RoleEssence > 999999)
				{
					essence = (date_.wealthlyDetailData.RoleEssence / 1000).ToString() + "k";
				}
				// The colour string is used as a format pattern with the amount as its single
				// argument.
				essence = string.Format(GUIFontColor.JingQicolor, essence);
				textOther1.text = essence;
			}
			return;
		}
		if (type == 5108)
		{
			buttonMoney.gameObject.SetActive(false);
			buttonOther1.gameObject.SetActive(true);
			image1.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icongongxian2");
			if (buttonOther1 != null)
			{
				buttonOther1.onClick.RemoveAllListeners();
				buttonOther1.onClick.AddListener(() => UIWindowMgr.showTips("26041", true));
			}
			if (textOther1 != null)
			{
				string contribute = date_.wealthlyDetailData.companyContribute.ToString();
				if (date_.wealthlyDetailData.companyContribute > 999999)
				{
					contribute = (date_.wealthlyDetailData.companyContribute / 1000).ToString() + "k";
				}
				contribute = string.Format(GUIFontColor.PeachHeartcolor, contribute);
				textOther1.text = contribute;
			}
			return;
		}
		if (type == 5107)
		{
			buttonMoney.gameObject.SetActive(false);
			buttonOther1.gameObject.SetActive(true);
			image1.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Iconxin");
			if (buttonOther1 != null)
			{
				buttonOther1.onClick.RemoveAllListeners();
				buttonOther1.onClick.AddListener(() => UIWindowMgr.showTips("4063", true));
			}
			if (textOther1 != null)
			{
				string heart = date_.wealthlyDetailData.peachHeart.ToString();
				if (date_.wealthlyDetailData.peachHeart > 999999)
				{
					heart = (date_.wealthlyDetailData.peachHeart / 1000).ToString() + "k";
				}
				heart = string.Format(GUIFontColor.PeachHeartcolor, heart);
				textOther1.text = heart;
			}
			return;
		}
		// This code fills both secondary slots and also hides the energy button, unlike the
		// single-slot codes.
		if (type == 5601)
		{
			buttonMoney.gameObject.SetActive(false);
			buttonEnergy.gameObject.SetActive(false);
			buttonOther1.gameObject.SetActive(true);
			buttonOther2.gameObject.SetActive(true);
			image1.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("BoutiqueCoupons");
			image2.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Coupon");
			if (buttonOther1 != null)
			{
				buttonOther1.onClick.RemoveAllListeners();
				buttonOther1.onClick.AddListener(() => UIWindowMgr.showTips("4064", true));
			}
			if (buttonOther2 != null)
			{
				buttonOther2.onClick.RemoveAllListeners();
				buttonOther2.onClick.AddListener(() => UIWindowMgr.showTips("4065", true));
			}
			if (textOther1 != null)
			{
				string boutiqueCoupon = date_.wealthlyDetailData.roleBoutiqueCoupon.ToString();
				if (date_.wealthlyDetailData.roleBoutiqueCoupon > 999999)
				{
					boutiqueCoupon = (date_.wealthlyDetailData.roleBoutiqueCoupon / 1000).ToString() + "k";
				}
				boutiqueCoupon = string.Format(GUIFontColor.LiQuanGaocolor, boutiqueCoupon);
				textOther1.text = boutiqueCoupon;
			}
			if (textOther2 != null)
			{
				string coupon = date_.wealthlyDetailData.roleCoupon.ToString();
				if (date_.wealthlyDetailData.roleCoupon > 999999)
				{
					coupon = (date_.wealthlyDetailData.roleCoupon / 1000).ToString() + "k";
				}
				coupon = string.Format(GUIFontColor.LiQuanPucolor, coupon);
				textOther2.text = coupon;
			}
			return;
		}
		if (type == 5701)
		{
			buttonMoney.gameObject.SetActive(false);
			buttonOther1.gameObject.SetActive(true);
			image1.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMedal");
			if (buttonOther1 != null)
			{
				buttonOther1.onClick.RemoveAllListeners();
				buttonOther1.onClick.AddListener(() => UIWindowMgr.showTips("4066", true));
			}
			if (textOther1 != null)
			{
				string score = date_.wealthlyDetailData.PvpScore.ToString();
				if (date_.wealthlyDetailData.PvpScore > 999999)
				{
					score = (date_.wealthlyDetailData.PvpScore / 1000).ToString() + "k";
				}
				score = string.Format(GUIFontColor.PvpScorecolor, score);
				textOther1.text = score;
			}
			return;
		}
	}

	private void UpdateData()
	{
		PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;
		int count = 0;
		System.Collections.Generic.List<ItemSlotData> slots = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
		foreach (ItemSlotData slot in slots)
		{
			if (slot.MItemData != null)
			{
				count++;
			}
		}
		count = 0;
		slots = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
		foreach (ItemSlotData slot in slots)
		{
			if (slot.MItemData != null)
			{
				count++;
			}
		}
	}

	/// <summary>
	/// Shows the waiting indicator, then sends a shop item request to the server. No UI opens here
	/// directly.
	/// </summary>
	public void AddMoney()
	{
		UIWindowMgr.showWaiting();
		NetSender.Instance.C2GSRequestShopItems(5801, -1L);
	}

	public void AddEnergy()
	{
		UIWindowMgr.showWaiting();
		NetSender.Instance.C2GSRequestShopItems(5901, -1L);
	}

	/// <summary>
	/// Removes the handler from the global wealth event, so updates no longer call into a destroyed
	/// component.
	/// </summary>
	private void OnDestroy()
	{
		if (isListeningWealthlyDetailDataUpdate)
		{
			Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventWealthlyDetailDataUpdate -= UpdateWeathlyData;
			isListeningWealthlyDetailDataUpdate = false;
		}
	}

	public WealthGroup()
	{
	}

}
public class XiakeToFmtInfo : UnityEngine.MonoBehaviour
{
	public XiakeToFmtInfo()
	{
	}

}
public class ZhenfaInfo : UnityEngine.MonoBehaviour
{
	public ZhenfaInfo()
	{
	}

}
/// <summary>
/// ExecuteInEditMode makes Awake run in the editor too, so the frame is laid out while the scene is
/// being edited.
/// </summary>
[UnityEngine.ExecuteInEditMode]
public class BackGroundPackage : UnityEngine.MonoBehaviour
{
	private PackedSprite _mBackGround;
	private PackedSprite _mLeftTop;
	private PackedSprite _mLeftBottom;
	private PackedSprite _mRightTop;
	private PackedSprite _mRightBottom;
	private PackedSprite _mTopBorder;
	private PackedSprite _mBottomBorder;
	private PackedSprite _mLeftBorder;
	private PackedSprite _mRightBorder;
	public float width = 100f;
	public float height = 100f;
	public UnityEngine.Vector2 borderSize = new UnityEngine.Vector2(32f, 32f);

	private void Awake()
	{
		// Init must come first because AdjustSize uses the sprites it caches.
		Init();
		AdjustSize();
	}

	/// <summary>
	/// Each part is looked up by its exact child name. If a child is missing, Find returns null and
	/// the GetComponent call throws.
	/// </summary>
	public void Init()
	{
		_mBackGround = transform.Find("UIBackground").GetComponent<PackedSprite>();
		_mLeftTop = transform.Find("UILeftTop").GetComponent<PackedSprite>();
		_mLeftBottom = transform.Find("UILeftBottom").GetComponent<PackedSprite>();
		_mRightTop = transform.Find("UIRightTop").GetComponent<PackedSprite>();
		_mRightBottom = transform.Find("UIRightBottom").GetComponent<PackedSprite>();
		_mTopBorder = transform.Find("UITopBorder").GetComponent<PackedSprite>();
		_mBottomBorder = transform.Find("UIBottomBorder").GetComponent<PackedSprite>();
		_mLeftBorder = transform.Find("UILeftBorder").GetComponent<PackedSprite>();
		_mRightBorder = transform.Find("UIRightBorder").GetComponent<PackedSprite>();
	}

	/// <summary>
	/// Positions are the centres of each band, and width and height should be at least twice
	/// borderSize. For example, with width 100, height 100 and border 32: the centre is 36 by 36 at
	/// the origin; halfX and halfY are 0.5 × (100 − 32) = 34; corners are 33 by 33 at (±34, ±34);
	/// the top and bottom edges are 36 by 33 at y = ±34; the left and right edges are 33 by 36 at x
	/// = ±34.
	/// </summary>
	public void AdjustSize()
	{
		float sizeX = width - 2f * borderSize.x;
		float sizeY = height - 2f * borderSize.y;
		_mBackGround.SetSize(sizeX, sizeY);
		_mBackGround.transform.localPosition = UnityEngine.Vector3.zero;

		float halfX = 0.5f * (width - borderSize.x);
		float halfY = 0.5f * (height - borderSize.y);

		sizeX = borderSize.x;
		sizeY = borderSize.y;
		// The extra unit on the sides that meet neighbouring pieces makes them overlap slightly
		// rather than leave a seam.
		_mLeftTop.SetSize(sizeX + 1f, sizeY + 1f);
		_mLeftTop.transform.localPosition = new UnityEngine.Vector3(-halfX, halfY, 0f);
		_mLeftBottom.SetSize(sizeX + 1f, sizeY + 1f);
		_mLeftBottom.transform.localPosition = new UnityEngine.Vector3(-halfX, -halfY, 0f);
		_mRightTop.SetSize(sizeX + 1f, sizeY + 1f);
		_mRightTop.transform.localPosition = new UnityEngine.Vector3(halfX, halfY, 0f);
		_mRightBottom.SetSize(sizeX + 1f, sizeY + 1f);
		_mRightBottom.transform.localPosition = new UnityEngine.Vector3(halfX, -halfY, 0f);

		sizeX = width - 2f * borderSize.x;
		sizeY = borderSize.y;
		_mTopBorder.SetSize(sizeX, sizeY + 1f);
		_mTopBorder.transform.localPosition = new UnityEngine.Vector3(0f, halfY, 0f);
		_mBottomBorder.SetSize(sizeX, sizeY + 1f);
		_mBottomBorder.transform.localPosition = new UnityEngine.Vector3(0f, -halfY, 0f);

		sizeX = borderSize.x;
		sizeY = height - 2f * borderSize.y;
		_mLeftBorder.SetSize(sizeX + 1f, sizeY);
		_mLeftBorder.transform.localPosition = new UnityEngine.Vector3(-halfX, 0f, 0f);
		_mRightBorder.SetSize(sizeX + 1f, sizeY);
		_mRightBorder.transform.localPosition = new UnityEngine.Vector3(halfX, 0f, 0f);
	}

	public BackGroundPackage()
	{
	}

}
namespace EZGUI.Common
{
	/// <summary>
	/// Not a MonoBehaviour, so Unity never calls Update or Destroy itself. Whatever holds a panel
	/// must call them. Subclasses fill in setup through InitInfo.
	/// </summary>
	public abstract class EZUIPanelBase
	{
		public bool isRemove;

		protected abstract void InitInfo();

		public abstract void Destroy();

		public abstract void Update();

		protected EZUIPanelBase()
		{
		}
	}
}
