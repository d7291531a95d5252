/*
 * Builds and dresses a skinned character model at runtime, then drives its face textures, bone
 * sliders and animator controllers. On first use a base skeleton prefab is instantiated under this
 * object, every bone's rest transform is snapshotted, and seven empty SkinnedMeshRenderer children
 * are added. Every outfit change then copies a prefab's mesh and materials onto one of those
 * renderers and rebinds it to skeleton bones looked up by name. The two generate paths reset that
 * state, apply parts from a character config plus either a cloth ID list or a girl's owned slot
 * items, then recolour the body, apply bone sliders and start an idle or named controller.
 * ChangePart and takeOffPart share flags and texture names that decide which default or fake
 * meshes are restored, so the order of part calls matters, and Update with FinshedController
 * chains a one-shot controller back to an idle one.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GameData.PlayerImageData;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class CharacterCustomizeOne2 : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler {

    /// <summary>
    /// Rest pose of one bone, captured when the skeleton is first built. ResetCharacter and
    /// ResetFaceCustomBone write these values back, and the local fields are the base that
    /// changeCustomBone's local-space branches add to or multiply.
    /// </summary>
    private struct BoneTransformModel {
        public Vector3 Position;
        public Vector3 LocalPosition;
        public Vector3 LocalEular;
        public Vector3 LocalScale;
    }

    /// <summary>
    /// Rest snapshot keyed by bone name, filled once in InitBoneInfoFromGender. A name is recorded
    /// only on its first appearance while walking the hierarchy, so every later lookup by that name
    /// reads that first entry.
    /// </summary>
    private Dictionary<string,BoneTransformModel> mModelBoneInfo = new Dictionary<string,BoneTransformModel>();

    public bool bflag;
    /// <summary>
    /// Bone-name lists keyed by model prefab name, for example "TAXB001". The field is static, so
    /// all instances share it, and every mesh-binding step reads the list for the model it is
    /// copying to know which skeleton bones to attach, in which order.
    /// </summary>
    static private Dictionary<string,List<string>> mSkinMeshBonesList=new Dictionary<string, List<string>>();
    /// <summary>
    /// Root transform of the instantiated skeleton, parented under this object. It stays null until
    /// the first generate call, which is why ResetCharacter can run before initialisation and
    /// simply return.
    /// </summary>
    private Transform target;
    private Animator animator;
    /// <summary>
    /// Every transform under the skeleton, collected before the seven part renderers are added, so
    /// the part objects are not in it. All bone binding, pose resets, parseAllBoneInfo and the
    /// rigidbody toggles walk this array in hierarchy order.
    /// </summary>
    private Transform[] hips;
    /// <summary>
    /// Config ID of the last generated character. PlayIdleControll and the touch handler compare
    /// its decimal string with the first column of mSpecificControllName.
    /// </summary>
    private int mCharacterConfigId;
    /// <summary>
    /// Item ID found in slot 0 of the config part list, recorded by the config path and returned by
    /// getHairCutItemID.
    /// </summary>
    private int mInitHairCutItemID;
    /// <summary>
    /// Set by makePart11, makePart12 and makePart14, which all put their model on the TAXB
    /// renderer. While it is set, changing part 2, 3, 10, 24 or 13 with changePart true clears it,
    /// and every one of those parts except 2 also rebuilds the default TAXB mesh; takeOffPart for
    /// 11, 12 and 14 clears it too.
    /// </summary>
    private bool mLongDressUP;
    /// <summary>
    /// True after part 10 is put on, which also empties the TAXC mesh. Taking part 10 off, or
    /// putting part 6 on while this is set, rebuilds TAXE and TAXC and clears it.
    /// </summary>
    private bool mDownPantsWeared;
    /// <summary>
    /// Set whenever a new controller loads. While it is set, Update watches for the Idle1 state so
    /// it can hand over to NextAnimatorControllName, and FinshedController queues a name instead of
    /// switching at once.
    /// </summary>
    private bool mFinishedCallBack;

    /// <summary>
    /// Static map of maps shared by all instances and emptied by ReleaseData.
    /// </summary>
    private static Dictionary<string,Dictionary<string,Transform>> data = new Dictionary<string, Dictionary<string, Transform>>();

    /// <summary>
    /// Set once FinshedController has raised the Skip animator parameter. Further FinshedController
    /// calls then only replace the queued controller name until Update or a fresh controller load
    /// clears it.
    /// </summary>
    private bool mSkipCallBack;
    private float mAnimatorLength;
    /// <summary>
    /// Idle is the only value; PlaySpecificControll ignores anything else.
    /// </summary>
    public enum SpecificControllType{
        Idle=1
    }
    /// <summary>
    /// Part IDs 1 to 8 as ChangePart and takeOffPart use them. IDs 1 to 5 also index InnerPartList
    /// as partID - 1, so 1 maps to TAXF and 5 maps to TAXG. IDs 9 to 25 appear in the switches as
    /// raw numbers.
    /// </summary>
    private enum ChangePartType {
        HAT_HAIR=1,
        SHANGYI=2,
        XIAZHUANGQUN=3,
        SHOUTAO=4,
        SHOES=5,
        NEIYI=6,
        NEIKU=7,
        SOCKET=8
    }

    /// <summary>
    /// Matched against BoneItemInfo.nPRS in changeCustomBone to choose whether a slider moves,
    /// rotates or scales a bone. Any other value leaves the bone untouched.
    /// </summary>
    private enum CustomBonePRSType{
        PositionType=1,
        RotateType=2,
        ScaleType=3
    }
    /// <summary>
    /// Matched against BoneItemInfo.nAxis. Position handles X, Y and Z; rotation handles X, Y, Z
    /// and PLUSY; scale handles X, Y, Z and the XY, YZ, XZ and XYZ combinations. Any other pairing
    /// changes nothing.
    /// </summary>
    private enum CustomBoneAxisType{
        XType=1,
        YType=2,
        ZType=3,
        XYType=4,
        YZType=5,
        XZType=6,
        XYZType=7,
        PLUSXType=8,
        PLUSYType=9,
        PLUSZType=10
    }

    /// <summary>
    /// Spine and head bones found by name during initialisation, so changeCustomBone can restore
    /// their scale after sliders 0 to 3 and 6 to 9. mHeadLossScale is the head's world scale at
    /// that moment and is later written back as the head's local scale.
    /// </summary>
    private Transform mBip001Spine1;
    private Transform mBip001Spine2;
    private Vector3 mHeadLossScale;
    private Transform mHead;

    /// <summary>
    /// Names of the seven child objects created under the skeleton, each holding one renderer in
    /// targetSmr. The order matters: part IDs 1 to 5 map to entries 0 to 4, ChangeBodyColor and the
    /// collider loop start at entry 1, and the collider loop skips entry 3 (TAXD).
    /// </summary>
    private static readonly string[] InnerPartList = new string[]{
        "TAXF",
        "TAXB",
        "TAXC",
        "TAXD",
        "TAXG",
        "TAXE",
        "TAXA"
    };
    /// <summary>
    /// Name given to the instantiated skeleton object, indexed by the sexGender argument; both
    /// generate paths pass 0.
    /// </summary>
    private static readonly string[] targetsBaseName=new string[]{
        "A001",
        "Dog001",
        "Dog001"
    };
    /// <summary>
    /// Default face string per gender index, restored by takeOffPart(18). It uses the '#'- and
    /// ':'-separated format that changeFaceCustomTexture parses, and that method reads only the
    /// first three segments.
    /// </summary>
    private static readonly string[] HumanPaintOriginal=new string[]{
        "eyes004:220,215,255,255#TAXA001_a006:0,0,0,255#TAXA001_b006:121,114,150,255#TAXA001_c001:255,164,220,128#TAXA001_d001:205,87,107,220",
        "eyes004:220,215,255,255#TAXA001_a006:0,0,0,255#TAXA001_b006:121,114,150,255#TAXA001_c001:255,164,220,128#TAXA001_d001:205,87,107,220"
    };

    /// <summary>
    /// Part IDs applied after the clothes in the cloth-list and girl paths, looked up in the cloth
    /// map by the ID itself. In both paths ID 9 is taken off before the lookup, even when no new
    /// item is chosen.
    /// </summary>
    private readonly int[] AccessoryPartID=new int[]{9,14,15,16,17};

    /// <summary>
    /// Count of part renderers to create; the creation loop indexes InnerPartList with it, so it
    /// has to match that array's seven entries.
    /// </summary>
    private readonly static int PartListLength = 7;

    /// <summary>
    /// Texture names blended through _BlendTex onto TAXB, TAXC and TAXE materials. Part 6 sets the
    /// first two from one '#'-joined string and part 8 sets the sock name. ResetCharacter empties
    /// all three, and most callers skip painting while a name is empty.
    /// </summary>
    private string mBaraTextureName = string.Empty;
    private string mUnderTextureName = string.Empty;
    private string mSockTextureName = string.Empty;

    /// <summary>
    /// Skeleton local pose recorded at the end of each initialisation and put back by
    /// ResetCharacter.
    /// </summary>
    private Vector3 mTargetInitPosition = Vector3.zero;
    private Vector3 mTargetInitEular = Vector3.zero;
    /// <summary>
    /// Colour written to _Color on body materials by ChangeBodyColor. Each generate takes it from
    /// the appearance data, and SetBodyColor can replace it.
    /// </summary>
    private Color mBodyColor;

    /// <summary>
    /// Camera whose viewport both generate paths reset to the full screen, so it has to be assigned
    /// before generating.
    /// </summary>
    public Camera mFaceCamera;
    private int mGender;

    /// <summary>
    /// When false, ChangePart and takeOffPart swap the fake TWXB999 and TWXS999 meshes onto TAXB
    /// and TAXC after certain changes. The config path compares 5 with mCanSeeBaraUnderWearLevel;
    /// the girl path compares the girl's intimacy level with it, and a level below 5 makes the flag
    /// false.
    /// </summary>
    private bool mCanSeeBaraUnderWear = true;
    private int mCanSeeBaraUnderWearLevel = 5;

    /// <summary>
    /// Controller name per character config ID, compared as decimal strings. An ID that is not
    /// listed falls back to General_JiNv. The prefix before '_' in each name selects the Resources
    /// folder the controller loads from.
    /// </summary>
    private string[,] mSpecificControllName=new string[,]{
        {"1217001000","General_NingNing"},
        {"1217002000","General_XueJie"},
        {"1217003000","General_XiaoGongZhu"},
        {"1217004000","General_YunDongNv"},
        {"1217005000","General_FuHaoNv"},
        {"1217006000","General_XiaoTou"},
        {"1217007000","General_MeiShiPingLunJia"},
        {"1217008000","General_JiNv"},
        {"1217009000","General_JiNv"},
        {"1217010000","General_JiNv"},
        {"1217011000","General_JiNv"},
        {"1217012000","General_JiNv"},
        {"1217013000","General_JiNv"},
        {"1217014000","General_JiNv"},
        {"1217015000","General_JiNv"}
    };

    /// <summary>
    /// Face texture loaded from Character/Textures/&lt;FaceModelName&gt; on each generate;
    /// Resources.Load gives null when no texture is at that path.
    /// </summary>
    private Texture mFaceRenderTexture;

    /// <summary>
    /// MeshRenderer slots assigned in the scene. mEyeBrowGameObj is also the object cloned for
    /// every attached accessory, so it needs both a MeshFilter and a MeshRenderer.
    /// </summary>
    public MeshRenderer mEyeBrowGameObj;
    public MeshRenderer mEyeShdowGameObj;
    public MeshRenderer mFaceRedGameObj;
    public MeshRenderer mMouseGameObj;

    public MeshRenderer mFaceGameObj;

    /// <summary>
    /// Live bone transforms keyed by the same names as mModelBoneInfo. Sliders and resets write
    /// through this map, and getAllBoneInfo hands the dictionary itself to callers.
    /// </summary>
    private Dictionary<string,Transform> mToChangeBone=new Dictionary<string, Transform>();


    private CharacterProcessor gCharacterProcessor;
    public ParticleSystem gChangeParticle;
    public ParticleSystem gChangeParticleChangeCloth;
    private bool isClick;
    private List<GameObject> mAccessorGameObjectList = new List<GameObject>();
    /// <summary>
    /// The seven part renderers keyed by their InnerPartList name, created once. Outfit changes
    /// swap each renderer's mesh, bones and materials instead of creating new renderers.
    /// </summary>
    private Dictionary<string,SkinnedMeshRenderer> targetSmr=new Dictionary<string, SkinnedMeshRenderer>();
    /// <summary>
    /// Accessory model name last attached for part IDs 9, 15, 16 and 17, or empty after removal.
    /// takeOffPart uses it to find and destroy the attached clones by object name.
    /// </summary>
    private Dictionary<int,string> mAccessoryModelList = new Dictionary<int, string>();
    /// <summary>
    /// Plays only when a particle system is assigned; both generate paths call it at their start.
    /// </summary>
    public void playeChangeParticle(){
        if(gChangeParticle!=null){
            gChangeParticle.Play();
        }   
    }

    public void playeChangeParticleChangeCloth(){
        if(gChangeParticleChangeCloth!=null){
            gChangeParticleChangeCloth.Play();
        }   
    }

    void Awake(){

    }
    
    /// <summary>
    /// Destroys the skeleton root explicitly, then forces a garbage collection and asks Resources
    /// to unload assets that are no longer referenced.
    /// </summary>
    void OnDestroy(){
        if (target != null) {
            Destroy(target.gameObject);
        }
        GC.Collect();
        Resources.UnloadUnusedAssets();
    }
    
    /// <summary>
    /// Clears the static cache; because it is static, every instance sees the emptied map.
    /// </summary>
    public static void ReleaseData(){
        data.Clear();
    }
 

    /// <summary>
    /// Returns the CharacterProcessor on this object, adding one on first use if none exists, and
    /// caches it for later calls.
    /// </summary>
    public CharacterProcessor GetgCharacterProcessor(){
        if(gCharacterProcessor==null){
            gCharacterProcessor=GetComponent<CharacterProcessor>();
            if(gCharacterProcessor==null){
                gCharacterProcessor=gameObject.AddComponent<CharacterProcessor>();
            }
        }
        return gCharacterProcessor;
    }
    /// <summary>
    /// Deactivates this whole object and clears both hand-over flags, so Update, which does not run
    /// while the object is inactive, finds nothing pending after reactivation. target must already
    /// exist.
    /// </summary>
    public void ResetAnimator(){
        this.gameObject.SetActive(false);
        mFinishedCallBack=false;
        mSkipCallBack=false;
        target.transform.localPosition=Vector3.zero;
        target.transform.localEulerAngles=Vector3.zero;
    }

    

    /// <summary>
    /// Builds the skeleton and part renderers once per instance. The first call, while hips is
    /// still null, instantiates the characterbase prefab, snapshots every bone and keeps the head
    /// and spine bones. Later calls skip straight to re-recording the root pose. The seven
    /// renderers are added after hips is filled, which keeps them out of the bone list.
    /// </summary>
    private void InitBoneInfoFromGender(int sexGender){
        if(hips==null){
            GameObject mCharacterObject= PoolManager.inst.getCharacterPrefab("characterbase");

            GameObject charObj = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.zero, Quaternion.identity);
            charObj.SetActive(true);
            animator = charObj.GetComponent<Animator>();
            charObj.name = targetsBaseName[sexGender];
            target = charObj.transform;
            target.parent = transform;
            target.transform.localPosition=Vector3.zero;
            target.transform.localEulerAngles=Vector3.zero;
            hips = target.GetComponentsInChildren<Transform>();
            foreach(Transform go in hips){
                if(!mModelBoneInfo.ContainsKey(go.name)){
                    BoneTransformModel newBoneModel=new BoneTransformModel();
                    newBoneModel.Position=go.position;
                    newBoneModel.LocalScale=go.localScale;
                    newBoneModel.LocalPosition=go.localPosition;
                    newBoneModel.LocalEular=go.localEulerAngles;
                    mModelBoneInfo.Add(go.name,newBoneModel);
                    mToChangeBone.Add(go.name,go);
                    // Head and spine bones are kept so that changeCustomBone can restore their
                    // scales after body sliders; mHeadLossScale stores the head's world scale at
                    // build time.
                    if(go.name=="Bip001 Head"){
                        mHead=go;
                        mHeadLossScale=mHead.lossyScale;
                    } else if (go.name=="Bip001 Spine1"){
                        mBip001Spine1=go;
                    } else if(go.name=="Bip001 Spine2"){
                        mBip001Spine2=go;
                    }
                }
            }
        }
        // Each child object gets an empty SkinnedMeshRenderer; meshes arrive later through
        // ChangePart, takeOffPart and the makeTAX helpers.
        if(targetSmr.Count==0){
            for(int i=0;i<PartListLength;i++){
                GameObject newPartObj=new GameObject();
                newPartObj.name = InnerPartList[i];
                newPartObj.transform.parent = target;
                newPartObj.transform.localPosition=Vector3.zero;
                newPartObj.transform.localEulerAngles=Vector3.zero;
                targetSmr.Add(InnerPartList[i],newPartObj.AddComponent<SkinnedMeshRenderer>());
            }
        }
        // Recorded on every call, so the pose ResetCharacter restores is whatever the root had at
        // the latest initialisation.
        mTargetInitPosition=target.localPosition;
        mTargetInitEular=target.localEulerAngles;

        // The bone-name lists are taken from the special config only while the static map is
        // empty, so all instances keep the first lists loaded.
        if(mSkinMeshBonesList.Count==0)
        {
            mSkinMeshBonesList=Singleton<Globals>.Instance.mSpecialConfigManager.SkinMeshBonesList;
        }
    }
    /// <summary>
    /// Joins the cloth IDs into a comma list, for example [12, 34] becomes "12,34", and always
    /// takes the config path (isMyGirl false) before running the callback. A null or empty list
    /// gives an empty string, which makes the config's own default parts apply.
    /// </summary>
    public void generateCharacterFromConfig(int characterId, string animationName, List<int> cloths = null, System.Action callback = null)
    {
        string clothstr = string.Empty;
        if (cloths != null)
        {
            if (cloths.Count > 0)
            {
                for (int i = 0; i < cloths.Count; i++)
                {
                    if (i == cloths.Count - 1)
                    {
                        clothstr += cloths[i];
                    }
                    else
                    {
                        clothstr = clothstr + cloths[i] + ",";

                    }
                }
            }
        }
        
        IEgenerateCharacterFromConfig(characterId,animationName,clothstr,false,callback);
    }
    /// <summary>
    /// Runs the string overload to completion and then invokes the callback in the same call.
    /// </summary>
    public void IEgenerateCharacterFromConfig(int characterId, string animationName, string cloths = "",bool isMyGirl=true, System.Action callback = null)
    {
        generateCharacterFromConfig(characterId, animationName,cloths,isMyGirl);
        if (callback != null)
        {
            callback();
        }
    }
    /// <summary>
    /// Builds a character from config. With isMyGirl true and a GirlData for this logic ID in the
    /// player data, the girl-data path runs instead. Otherwise ResetCharacter clears the previous
    /// outfit, InitBoneInfoFromGender re-records the root pose, parts 14 to 19 come from the
    /// config, and clothes come either from the parsed cloth list or from the config's defaults.
    /// Textures, bone sliders, body colour and the controller follow.
    /// </summary>
    public void generateCharacterFromConfig(int characterId, string animationName, string cloths = "",bool isMyGirl=true)
    {
        if(isMyGirl){
            GirlData girlData=Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(characterId);
            if(girlData!=null){
                generageCharacterFormGirlDataChoise(girlData,animationName);
                return;
            }
        }
        // Dropping the controller first means the final changeCharacterAnimationController call
        // sees a null controller and reloads, even when the name is unchanged.
        if (animator != null)
        {
            animator.runtimeAnimatorController = null;
        }
        playeChangeParticle();
        // With mCanSeeBaraUnderWearLevel at its initial 5, the test 5 < 5 is false, so this path
        // leaves the flag true.
        if(5<mCanSeeBaraUnderWearLevel){
            mCanSeeBaraUnderWear=false;
        } else {
            mCanSeeBaraUnderWear=true;
        }
        mFinishedCallBack=false;
        mSkipCallBack=false;
        ResetCharacter();
        InitBoneInfoFromGender(0);
        G_CharacterConfig characterConfig = new G_CharacterConfig(characterId);
        PlayerImageData playerImageData = new PlayerImageData();
        playerImageData.ParserCustomData(characterConfig.g_charter.Girl_Appearance);
        mBodyColor = playerImageData.nBodyColor;
        

        // Parts 14 to 19 come straight from the config model names whatever cloths holds; empty or
        // "0" means no model. A model name ends in a three-character item code: "TAXB001" splits
        // into part "TAXB" and item "001", and ChangePart joins them again.
        for (int i = 14; i <= 19; i++)
        { 
            string model = characterConfig.PartInfoList[i].partModelName;
            if (model != string.Empty && model != "0")
            {
                string part = model.Substring(0, model.Length - 3);
                string item = model.Substring(model.Length - 3, 3);
                ChangePart(part, item, characterConfig.PartInfoList[i].partID,false);
            }
        }
        // Maps an item's small type to its item ID. A slot's partID is the small type it accepts,
        // so the loops below look up PartInfoList[i].partID. Dictionary.Add throws on a repeated
        // small type, so each type may appear once in the list.
        Dictionary<int, int> idToItemType = new Dictionary<int, int>();
        if (cloths != null && cloths!=string.Empty && cloths.Length > 0)
        {
            // Brackets are stripped and both ',' and '|' separate IDs, so "[12|34]" and "12,34"
            // both yield 12 and 34. Entries that fail to parse become -1 and, like 0, are skipped.
            while(cloths.Contains("[")){
                cloths=cloths.Replace("[",string.Empty);
            }
            while(cloths.Contains("]")){
                cloths=cloths.Replace("]",string.Empty);
            }
            string[] clothArray = cloths.Split(new char[]{ ',' ,'|'});

            foreach (string str in clothArray)
            {
                int temp = StrParser.ParseDecInt(str, -1);
                if (temp < 1)
                {
                    continue;
                }
                g_item g_Item=GameMgr.inst.g_item_k[temp];
                if(g_Item==null){
                    continue;
                }
                idToItemType.Add((int)g_Item.Item_Type_Small, temp);
            }

            bool isYuyi=false;

            // Slots 5 and 6 are dressed first, then the rest of slots 0 to 13, then slots 6 to 8
            // (so slot 6 runs twice), then accessories. Calls such as part 10 empty TAXC while
            // parts 12 and 14 rebuild it, so this order decides the final meshes.
            for (int i = 5; i < 7; i++)//上下
            {
                if(i==7){
                    continue;
                }
                int chooiceID = 0;
                idToItemType.TryGetValue(characterConfig.PartInfoList[i].partID,
                    out chooiceID);
                if (chooiceID != 0)
                {
                    g_item g_Item=GameMgr.inst.g_item_k[chooiceID];
                    if(g_Item==null){
                        break;
                    }
                    string model = g_Item.Model;
                    if (model != string.Empty && model != "0")
                    {
                        string part = model.Substring(0, model.Length - 3);
                        string item = model.Substring(model.Length - 3, 3);
                        // isYuyi marks small type 14. ChangePart only reads it for part 12, which
                        // then takes the makePart14 route instead of makePart12.
                        isYuyi=(g_Item.Item_Type_Small==14);
                        ChangePart(part, item, characterConfig.PartInfoList[i].partID, false, g_Item.Change_Texture0, g_Item.Change_Texture1, string.Empty, isYuyi);
                    }
                }
            }

            // Slots 5, 6 and 7 are handled by the other loops. A slot with no chosen item stays
            // empty, except slot 13, which falls back to the config's model. In this loop, an ID
            // missing from the item table returns from the whole method before textures, bones and
            // animation are set.
            for (int i = 0; i < 14; i++)
            {
                
                if(i==6||i==7||i==5){
                    continue;
                }
                int chooiceID = 0;
                idToItemType.TryGetValue(characterConfig.PartInfoList[i].partID,
                    out chooiceID);
                if (chooiceID != 0)
                {
                    bool containsclothesItem=GameMgr.inst.g_item_k.ContainsKey(chooiceID);
                    if(!containsclothesItem){
                        return;
                    }
                    g_item g_Iteme=GameMgr.inst.g_item_k[chooiceID];
                    string model = g_Iteme.Model;
                    if (model != string.Empty && model != "0")
                    {
                        string part = model.Substring(0, model.Length - 3);
                        string item = model.Substring(model.Length - 3, 3);
                        isYuyi=(g_Iteme.Item_Type_Small==14);
                        ChangePart(part, item, characterConfig.PartInfoList[i].partID, false, g_Iteme.Change_Texture0, g_Iteme.Change_Texture1, string.Empty, isYuyi);
                    }
                }
                else if (i == 13)
                {
                    string model = characterConfig.PartInfoList[i].partModelName;
                    if (model != string.Empty && model != "0")
                    {
                        string part = model.Substring(0, model.Length - 3);
                        string item = model.Substring(model.Length - 3, 3);
                        ChangePart(part, item, characterConfig.PartInfoList[i].partID, false);
                    }
                }
            }

            // Applied after the other clothes, so these part IDs see the meshes, flags and texture
            // names left by the earlier calls; part 6, for instance, reads mDownPantsWeared.
            for (int i = 6; i <= 8; i++)
            {
                int chooiceID = 0;
                idToItemType.TryGetValue(characterConfig.PartInfoList[i].partID,
                    out chooiceID);
                if (chooiceID != 0)
                {
                    g_item g_Iteme=GameMgr.inst.g_item_k[chooiceID];
                    if(g_Iteme==null){
                        break;
                    }
                    string model = g_Iteme.Model;
                    if (model != string.Empty && model != "0")
                    {
                        string part = model.Substring(0, model.Length - 3);
                        string item = model.Substring(model.Length - 3, 3);
                        ChangePart(part, item, characterConfig.PartInfoList[i].partID, false, g_Iteme.Change_Texture0, g_Iteme.Change_Texture1);
                    }
                }
            }

            

            // Accessory IDs are used directly as cloth-map keys. Part 9 is removed before the
            // lookup, so its earlier accessory disappears even when no new one is listed; for 15,
            // 16 and 17, ChangePart removes the old accessory itself.
            for(int i=0;i<AccessoryPartID.Length;i++){
                int AccessPartID = AccessoryPartID[i];
                if(AccessPartID==9){
                    takeOffPart(AccessPartID,true);
                }
                int chooiceID = 0;
                idToItemType.TryGetValue(AccessPartID, out chooiceID);
                if (chooiceID != 0)
                {
                    g_item g_Iteme=GameMgr.inst.g_item_k[chooiceID];
                    if(g_Iteme==null){
                        break;
                    }
                    string model = g_Iteme.Model;
                    if (model != string.Empty && model != "0")
                    {
                        string part = model.Substring(0, model.Length - 3);
                        string item = model.Substring(model.Length - 3, 3);
                        isYuyi=(g_Iteme.Item_Type_Small==14);
                        ChangePart(part, item, AccessPartID, false, g_Iteme.Change_Texture0, g_Iteme.Change_Texture1, string.Empty, isYuyi);
                    }
                }
            }

        }
        else
        {
            // Without a cloth list the map is empty, so the config's own part models in the next
            // loop are what dress the character.
            bool isYuyi=false;
            for (int i = 5; i < 7; i++)//上下
            {
                if(i==7){
                    continue;
                }
                int chooiceID = 0;
                idToItemType.TryGetValue(characterConfig.PartInfoList[i].partID, out chooiceID);
                if (chooiceID != 0)
                {
                    g_item g_Iteme=GameMgr.inst.g_item_k[chooiceID];
                    if(g_Iteme==null){
                        break;
                    }
                    string model = g_Iteme.Model;
                    if (model != string.Empty && model != "0")
                    {
                        string part = model.Substring(0, model.Length - 3);
                        string item = model.Substring(model.Length - 3, 3);
                        isYuyi=(g_Iteme.Item_Type_Small==14);
                        ChangePart(part, item, characterConfig.PartInfoList[i].partID, false, g_Iteme.Change_Texture0, g_Iteme.Change_Texture1, string.Empty, isYuyi);
                    }
                }
            }

            for (int i = 0; i < 14; i++)
            {
                if(i==6||i==7||i==5){
                    continue;
                }
                if (i == 13)
                {
                    string model = characterConfig.PartInfoList[i].partModelName;
                    if (model != string.Empty && model != "0")
                    {
                        string part = model.Substring(0, model.Length - 3);
                        string item = model.Substring(model.Length - 3, 3);
                        ChangePart(part, item, characterConfig.PartInfoList[i].partID,false);
                    }
                }
                else
                {
                    // The slot model comes from the config. When the config's item ID is also in
                    // the item table, that item's outside textures and small type travel with it.
                    string model = characterConfig.PartInfoList[i].partModelName;
                    if (model != string.Empty && model != "0")
                    {
                        string part = model.Substring(0, model.Length - 3);
                        string item = model.Substring(model.Length - 3, 3);
                        bool itemFlag=GameMgr.inst.g_item_k.ContainsKey(characterConfig.PartInfoList[i].ItemID);
                        string changeTexture0=string.Empty;
                        string changeTexture1=string.Empty;
                        string changeTexture2=string.Empty;
                        if(itemFlag){
                            g_item g_Iteme=GameMgr.inst.g_item_k[characterConfig.PartInfoList[i].ItemID];

                            changeTexture0=g_Iteme.Change_Texture0;
                            changeTexture1=g_Iteme.Change_Texture1;
                            isYuyi=(g_Iteme.Item_Type_Small==14);
                        }
                        ChangePart(part, item, characterConfig.PartInfoList[i].partID,false,changeTexture0,changeTexture1,changeTexture2,isYuyi);
                    }

                    else
                    {
                        // With no config model, the item's own model is used, but only when its ID
                        // is in the item table; otherwise the slot stays empty.
                        bool itemFlag=GameMgr.inst.g_item_k.ContainsKey(characterConfig.PartInfoList[i].ItemID);
                        string changeTexture0=string.Empty;
                        string changeTexture1=string.Empty;
                        string changeTexture2=string.Empty;
                        if(itemFlag){
                            g_item g_Iteme=GameMgr.inst.g_item_k[characterConfig.PartInfoList[i].ItemID];
                            model=g_Iteme.Model;
                            string part = model.Substring(0, model.Length - 3);
                            string item = model.Substring(model.Length - 3, 3);
                            changeTexture0=g_Iteme.Change_Texture0;
                            changeTexture1=g_Iteme.Change_Texture1;
                            isYuyi=(g_Iteme.Item_Type_Small==14);
                            ChangePart(part, item, characterConfig.PartInfoList[i].partID,false,changeTexture0,changeTexture1,changeTexture2,isYuyi);
                        } 
                    }
                }
            }
        }

        // Stored before the idle lookup below, which selects the controller by this ID.
        mCharacterConfigId=characterId;
        mInitHairCutItemID=characterConfig.PartInfoList[0].ItemID;

        // Read from the skeleton here because InitBoneInfoFromGender is where the skeleton, and so
        // its Animator, first comes into existence.
        animator = target.gameObject.GetComponent<Animator>();
        animator.enabled = true;
        string faceTexturePath="Character/Textures/"+characterConfig.g_charter.FaceModelName;

        mFaceRenderTexture=Resources.Load(faceTexturePath, typeof(Texture)) as Texture;
        paintFaceTexture();


        mFaceCamera.rect = new Rect(0, 0, 1, 1);
        // Slider values are read by position 0 to Count-1, so the dictionary's keys must run
        // contiguously from 0. Here slot i drives bone config ID i*2; the girl path adds mGender
        // as well.
        Dictionary<int, float> vectorCustomeValue = playerImageData.getCustomValues();
        for(int i=0;i<vectorCustomeValue.Count;i++){
            changeCustomBone(i*2, vectorCustomeValue[i]);
        }

        ChangeBodyColor();

        // An empty name plays the idle controller listed for mCharacterConfigId; any other name
        // loads from Character/Controll/<prefix>/<name>.
        if (animationName == string.Empty || animationName.Equals(string.Empty))
        {
            PlaySpecificControll(SpecificControllType.Idle);
            
        }
        else
        {
            changeCharacterAnimationController(animationName);
        }
    }

    /// <summary>
    /// Runs the girl-data build to completion and then invokes the callback in the same call.
    /// </summary>
    public void generageCharacterFormGirlDataChoise(GirlData girldata,string isInitAnimation = "", System.Action callback = null)
    {
        generageCharacterFormGirlData(girldata,isInitAnimation);
        if (callback != null)
        {
            callback();
        }
    }
    /// <summary>
    /// Same pipeline as the config path, except that clothes come from the girl's owned slot items
    /// keyed by part ID, and bone slider IDs include the mGender offset. Afterwards it tags the
    /// skeleton and adds trigger colliders to the part objects.
    /// </summary>
    private void generageCharacterFormGirlData(GirlData girldata,string isInitAnimation="")
    {
        if (animator != null)
        {
            animator.runtimeAnimatorController = null;
        }
        playeChangeParticle();
        mFinishedCallBack=false;
        mSkipCallBack=false;
        ResetCharacter();
        int characterId=girldata.BasicData.LogicID;
        InitBoneInfoFromGender(0);
        G_CharacterConfig characterConfig = new G_CharacterConfig(girldata.BasicData.LogicID);
        PlayerImageData playerImageData = new PlayerImageData();
        playerImageData.ParserCustomData(characterConfig.g_charter.Girl_Appearance);
        mBodyColor = playerImageData.nBodyColor;
        // Intimacy below mCanSeeBaraUnderWearLevel (5) turns the flag off, so ChangePart and
        // takeOffPart put the fake TWXB999 and TWXS999 meshes on TAXB and TAXC wherever they check
        // it; a level of 5 or more keeps the real meshes.
        if(girldata.BasicData.IntimateLevel < mCanSeeBaraUnderWearLevel)
        {
            mCanSeeBaraUnderWear=false;
        } else {
            mCanSeeBaraUnderWear=true;
        }
        for (int i = 14; i <= 19; i++)
        { 
            string model = characterConfig.PartInfoList[i].partModelName;
            if (model != string.Empty && model != "0")
            {
                string part = model.Substring(0, model.Length - 3);
                string item = model.Substring(model.Length - 3, 3);
                ChangePart(part, item, characterConfig.PartInfoList[i].partID,false);
            }
        }
        bool isYuyi=false;
        for (int i = 5; i < 7; i++)//上下
        {
            if(i==7){
                continue;
            }
            ItemSlotData temp = null;
            girldata.ClothDatas.TryGetValue(characterConfig.PartInfoList[i].partID, out temp);
            if (temp != null)
            {
                // An owned slot item resolves to its item-table entry through its logic ID.
                g_item g_Iteme = GameMgr.inst.g_item_k[temp.MItemData.BasicData.LogicID];
                if(g_Iteme==null){
                    break;
                }
                string model = g_Iteme.Model;
                if (model != string.Empty && model != "0")
                {
                    string part = model.Substring(0, model.Length - 3);
                    string item = model.Substring(model.Length - 3, 3);
                    isYuyi=(g_Iteme.Item_Type_Small==14);
                    ChangePart(part, item, characterConfig.PartInfoList[i].partID, false, g_Iteme.Change_Texture0, g_Iteme.Change_Texture1, string.Empty, isYuyi);
                }
            }
        }

        // Slot 13 with no owned item falls back to the config's model; other slots with no owned
        // item stay bare after ResetCharacter.
        for (int i = 0; i < 14; i++)
        {
            if(i==6||i==7||i==5){
                continue;
            }
            ItemSlotData temp = null;
            girldata.ClothDatas.TryGetValue(characterConfig.PartInfoList[i].partID, out temp);
            if (temp != null)
            {
                g_item g_Iteme = GameMgr.inst.g_item_k[temp.MItemData.BasicData.LogicID];
                if(g_Iteme==null){
                    break;
                }
                string model = g_Iteme.Model;
                if (model != string.Empty && model != "0")
                {
                    string part = model.Substring(0, model.Length - 3);
                    string item = model.Substring(model.Length - 3, 3);
                    isYuyi=(g_Iteme.Item_Type_Small==14);
                    ChangePart(part, item, characterConfig.PartInfoList[i].partID, false, g_Iteme.Change_Texture0, g_Iteme.Change_Texture1, string.Empty, isYuyi);
                }
            }
            else if (i == 13)
            {
                string model = characterConfig.PartInfoList[i].partModelName;
                if (model != string.Empty && model != "0")
                {
                    string part = model.Substring(0, model.Length - 3);
                    string item = model.Substring(model.Length - 3, 3);
                    ChangePart(part, item, characterConfig.PartInfoList[i].partID,false);
                }
            }
        }

        for (int i = 6; i <= 8; i++)
        {
            ItemSlotData temp = null;
            girldata.ClothDatas.TryGetValue(characterConfig.PartInfoList[i].partID, out temp);
            if (temp != null)
            {
                g_item g_Iteme=GameMgr.inst.g_item_k[temp.MItemData.BasicData.LogicID];
                if(g_Iteme==null){
                    break;
                }
                string model = g_Iteme.Model;
                if (model != string.Empty && model != "0")
                {
                    string part = model.Substring(0, model.Length - 3);
                    string item = model.Substring(model.Length - 3, 3);
                    ChangePart(part, item, characterConfig.PartInfoList[i].partID,false,g_Iteme.Change_Texture0,g_Iteme.Change_Texture1);
                }
            }
        }
        // Part 9 is taken off before its lookup, so a girl without a part 9 item ends up with none
        // attached.
        for(int i=0;i<AccessoryPartID.Length;i++){
            int AccessPartID=AccessoryPartID[i];
            ItemSlotData temp = null;
            if(AccessPartID==9){
                takeOffPart(AccessPartID,true);
            }
            girldata.ClothDatas.TryGetValue(AccessPartID, out temp);
            if (temp != null)
            {
                g_item g_Iteme = GameMgr.inst.g_item_k[temp.MItemData.BasicData.LogicID];
                if(g_Iteme==null){
                    break;
                }
                string model = g_Iteme.Model;
                if (model != string.Empty && model != "0")
                {
                    string part = model.Substring(0, model.Length - 3);
                    string item = model.Substring(model.Length - 3, 3);
                    isYuyi=(g_Iteme.Item_Type_Small==14);
                    ChangePart(part, item, AccessPartID, false, g_Iteme.Change_Texture0, g_Iteme.Change_Texture1, string.Empty, isYuyi);
                }
            }
        }
        
        // Stored for the idle-controller lookup below and for getCharacterConfigID.
        mCharacterConfigId=characterId;


        animator = target.gameObject.GetComponent<Animator>();
        animator.enabled = true;

        string faceTexturePath="Character/Textures/"+characterConfig.g_charter.FaceModelName;
        mFaceRenderTexture=Resources.Load(faceTexturePath, typeof(Texture)) as Texture;
        paintFaceTexture();


        mFaceCamera.rect = new Rect(0, 0, 1, 1);

        Dictionary<int, float> vectorCustomeValue = playerImageData.getCustomValues();

        for(int i=0;i<vectorCustomeValue.Count;i++){
            
            // Slot i drives config ID i*2 + mGender; for example slot 4 with gender 0 gives ID 8,
            // which also runs the Spine1 scale handling in changeCustomBone.
            changeCustomBone(i*2+mGender, vectorCustomeValue[i]);
        }

        // Tagging starts at Spine1's parent, so that bone must have been found by name during
        // initialisation.
        TagMaskDefine.SetTagRecuisively(mBip001Spine1.parent.gameObject, "Dordano_Actor");
        ChangeBodyColor();
        // Part entries 1 to 6, except 3 (TAXD), get a trigger BoxCollider, reusing one if it is
        // already there, and the Dordano_Npc tag; entry 0 (TAXF) gets neither. Only entry 1 (TAXB)
        // gets a fixed box, centred 1.18 up with size 0.3 by 0.3 by 0.2.
        for(int i=1;i<InnerPartList.Length;i++){
            if(i!=3){
                BoxCollider bc=target.Find(InnerPartList[i]).gameObject.GetComponent<BoxCollider>();
                if(null==bc){
                    bc=target.Find(InnerPartList[i]).gameObject.AddComponent<BoxCollider>();
                }             
                if(bc){
                    bc.isTrigger=true;
                    if(i==1){
                        bc.center=new Vector3(0,(1.18f),0);
                        bc.size=new Vector3(0.3f,.3f,0.2f);
                    }
                }
                TagMaskDefine.SetTagRecuisively(target.Find(InnerPartList[i]).gameObject, "Dordano_Npc");
            }
        }

        if (isInitAnimation == string.Empty || isInitAnimation.Equals(string.Empty))
        {
            PlaySpecificControll(SpecificControllType.Idle);
            
        }
        else
        {
            changeCharacterAnimationController(isInitAnimation);
        }
    }

   
    /// <summary>
    /// Drops the first character and parses the rest as a decimal number, so "a12" gives 12 and
    /// anything unparsable gives -1. An empty name makes Substring throw.
    /// </summary>
    private int converterToAnimaterIndex(string animationName){
        animationName=animationName.Substring(1,animationName.Length-1);
        return StrParser.ParseDecInt(animationName,-1);
    }    
    
    /// <summary>
    /// Sets the integer parameter named index only on controllers whose name contains Clothes; with
    /// no animator it does nothing.
    /// </summary>
    public void changeCharacterAnimation(int animationIndex){
        if (animator == null)
        {
            return;
        }
        if (animator.runtimeAnimatorController == null)
        {
            //生成失败后在模型选择界面打开就会报错
            return;
        }
        if(animator.runtimeAnimatorController.name.Contains("Clothes")){
            Debug.Log("index is "+animationIndex);
            animator.SetInteger("index",animationIndex);
        }
    }

    /// <summary>
    /// Fetches the Animator from the skeleton on first use. Before the skeleton exists, target is
    /// null, and the caught NullReferenceException makes the method return null.
    /// </summary>
    public Animator getCharacterAnimator(){
        if(animator==null){

            try
            {
                animator=target.gameObject.GetComponent<Animator>();
            } catch (NullReferenceException)
            {
                return null;
            }

        }
        return animator;
    }

    public int getHairCutItemID(){
        return mInitHairCutItemID;
    }

    public void PlaySpecificControll(SpecificControllType type){
        if(type==SpecificControllType.Idle){
            PlayIdleControll();
            return;
        }
    }

    /// <summary>
    /// Looks up mCharacterConfigId as a string; for example 1217003000 selects General_XiaoGongZhu,
    /// and any unlisted ID uses General_JiNv.
    /// </summary>
    private void PlayIdleControll(){

        string mAnimationName="General_JiNv";
        for(int i=0;i<mSpecificControllName.GetLength(0);i++){
            if(mSpecificControllName[i,0].Equals(mCharacterConfigId.ToString())){
                mAnimationName=mSpecificControllName[i,1];
                break;
            }
        }
        changeCharacterAnimationController(mAnimationName);
    }
    /// <summary>
    /// Controller queued to replace the current one once Update sees Idle1; empty when nothing is
    /// queued.
    /// </summary>
    private string NextAnimatorControllName=string.Empty;
    /// <summary>
    /// While a skip is already pending, this only replaces the queued name. Right after a fresh
    /// load (mFinishedCallBack set), it sets the Skip integer to 1 and queues the name for Update.
    /// Otherwise it switches immediately and clears the queue.
    /// </summary>
    public void FinshedController(string ControllerName){
        
        if(mSkipCallBack){
            NextAnimatorControllName=ControllerName;
            return;
        }
        if(mFinishedCallBack){
            mSkipCallBack=true;
            animator.SetInteger("Skip",1);
            NextAnimatorControllName=ControllerName;
        } else {
            NextAnimatorControllName=string.Empty;
            changeCharacterAnimationController(ControllerName);
        }
       
        
    }

    /// <summary>
    /// Loads and assigns a controller unless one with that name is already current. The prefix up
    /// to the first '_' picks the folder: General_JiNv loads
    /// Character/Controll/General/General_JiNv. The root pose is zeroed before the name is checked,
    /// so a name without '_' or without a resource still resets the pose but leaves the animator as
    /// it was. A successful load sets mFinishedCallBack and clears any pending skip.
    /// </summary>
    public void changeCharacterAnimationController(string ControllerName){
        if (ControllerName == string.Empty){
            return;
        }
        if(animator.runtimeAnimatorController==null || (animator.runtimeAnimatorController!=null && animator.runtimeAnimatorController.name!=ControllerName)){
            target.localPosition=Vector3.zero;
            target.localEulerAngles=Vector3.zero;

            int index=ControllerName.IndexOf("_");
            if(index==-1){
                return;
            }
            string contollerNameFrontPart=ControllerName.Substring(0,index);
            UnityEngine.Object obj=Resources.Load("Character/Controll/"+contollerNameFrontPart+"/"+ControllerName,typeof(UnityEngine.Object));
            RuntimeAnimatorController rac=(RuntimeAnimatorController)obj;
            if (rac == null)
            {
                return;
            }
            animator.runtimeAnimatorController = rac;
            mFinishedCallBack=true;
            mSkipCallBack=false;     
        }

        
    }

    /// <summary>
    /// Plays the touch action's controller and its sound, then queues the character's idle
    /// controller. A successful action load sets mFinishedCallBack, so FinshedController sets Skip
    /// and Update switches back to idle once Idle1 passes 10% of its length. If the action did not
    /// load and nothing was pending, the idle controller is applied at once.
    /// </summary>
    public void changeCharacterAnimationControllerFromTounchGirl(g_girlactionandsoundconfig gConfig){

        string mAnimationName=gConfig.ActionName;
        changeCharacterAnimationController(mAnimationName);

        string NextmAnimationName="General_JiNv";
        for(int i=0;i<mSpecificControllName.GetLength(0);i++){
            if(mSpecificControllName[i,0].Equals(mCharacterConfigId.ToString())){
                NextmAnimationName=mSpecificControllName[i,1];
                break;
            }
        }

        FinshedController(NextmAnimationName);
        Singleton<Globals>.Instance.MSoundManager.PlayTaskSoundEffect(gConfig.SoundName);

    }

    /// <summary>
    /// part + item names the model, for example "TAXB" + "001". For part 6 it is instead a
    /// '#'-joined pair of texture names, and parts 6, 7 and 8 use the fixed names TAXB001, TAXC001
    /// and TAXE001. Parts up to 6, plus 10, 13, 20, 23 and 24, instantiate that prefab as a
    /// temporary source whose mesh and materials are copied onto one part renderer before it is
    /// destroyed. changePart true enables the extra restore steps keyed on mLongDressUP and the
    /// texture names. Part 18 repaints the face and returns without recolouring.
    /// </summary>
    public void ChangePart(string part, string item, int partID,bool changePart, string outTexture1 = "", string outTexture2 = "", string outColor = "", bool isYuyi = false)
    {
        string modelName = part + item;
        if(partID==6){
            modelName = "TAXB001";
        }
        if(partID==7){
            modelName="TAXC001";
        }
        if(partID==8){
            modelName="TAXE001";
        }
        if (partID == 18)
        {
            changeFaceCustomTexture(part + item);
            return;
        }

        GameObject mCharacterObject=null; 
        if(partID<=(int)ChangePartType.NEIYI ||
            partID==13||
            partID==20||
            partID==23||
            partID==24||
            partID==10
            ){
            mCharacterObject=PoolManager.inst.getCharacterPrefab(modelName);

            mCharacterObject = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.one, Quaternion.identity);
        }

        // Bone names for this model. The copied mesh is rebound to the skeleton bones with these
        // names, in this order.
        List<string> path = new List<string>();
        mSkinMeshBonesList.TryGetValue(modelName, out path);

        switch (partID)
        {
            case (int)ChangePartType.HAT_HAIR:
            case (int)ChangePartType.SHANGYI:
            case (int)ChangePartType.XIAZHUANGQUN:
            case (int)ChangePartType.SHOUTAO:
            case (int)ChangePartType.SHOES:
                SkinnedMeshRenderer smr = mCharacterObject.GetComponent<SkinnedMeshRenderer>();
                List<Transform> bonesList = new List<Transform>();
                // For each listed name, the first skeleton transform with that name is taken, and
                // names with no match are dropped, shortening the bones array. Every mesh-copying
                // branch and helper below repeats this lookup.
                for (int i = 0; i < path.Count; i++)
                {
                    foreach (Transform go in hips)
                    {
                        if (go.name == path[i])
                        {
                            bonesList.Add(go);
                            break;
                        }
                    }
                }
                // Parts 1 to 5 map to InnerPartList[partID - 1]: 2 goes to TAXB, 3 to TAXC and 5
                // to TAXG.
                string partName = InnerPartList[partID - 1];

                // Every copy uses four-bone skinning, keeps updating offscreen and turns
                // reflection and light probes off; materials are the source's shared array.
                targetSmr[partName].sharedMesh = smr.sharedMesh;
                targetSmr[partName].quality = SkinQuality.Bone4;
                targetSmr[partName].updateWhenOffscreen =true;
                targetSmr[partName].reflectionProbeUsage=UnityEngine.Rendering.ReflectionProbeUsage.Off;
                targetSmr[partName].useLightProbes = false;
                targetSmr[partName].bones = bonesList.ToArray();
                targetSmr[partName].sharedMaterials = GetMaterial(smr);
                // New part 3 reapplies the underwear blend. With changePart it also rebuilds TAXE,
                // and while mLongDressUP is set it also restores and repaints the default TAXB
                // mesh, clears the flag, and puts TWXB999 on TAXB when underwear is hidden.
                if (partID == (int)ChangePartType.XIAZHUANGQUN)
                {
                   if (mUnderTextureName != string.Empty)
                    {
                        paintUnderWearTexture();
                    }
                }

                if (partID == (int)ChangePartType.XIAZHUANGQUN && changePart)
                {
                    makeTAXE();
                }

                if (partID == (int)ChangePartType.XIAZHUANGQUN && changePart && mLongDressUP)
                {
                    makeTAXB();
                    if (mBaraTextureName != string.Empty)
                    {
                        paintBaraTexture();
                    }
                    mLongDressUP = false;
                    if (!mCanSeeBaraUnderWear)
                    {
                        makeFake_TWXB999();
                    }
                }

                // Part 2 goes onto TAXB. With changePart while mLongDressUP is set, it clears the
                // flag and may swap TWXS999 onto TAXC. In every case it reapplies whichever blend
                // textures are set.
                if (partID == (int)ChangePartType.SHANGYI && changePart && mBaraTextureName != string.Empty)
                {
                    paintBaraTexture();
                }

                if (partID == (int)ChangePartType.SHANGYI && changePart && mLongDressUP)
                {
                    this.mLongDressUP = false;
                    if (!mCanSeeBaraUnderWear)
                    {
                        makeFake_TWXS999();
                    }
                    if (mUnderTextureName != string.Empty)
                    {
                        paintUnderWearTexture();
                    }
                }

                if (partID == (int)ChangePartType.SHANGYI)
                {
                    if (mBaraTextureName != string.Empty)
                    {
                        paintBaraTexture();
                    }
                    if (mUnderTextureName != string.Empty)
                    {
                        paintUnderWearTexture();
                    }
                }

                // outTexture1 and outTexture2 replace _MainTex on materials 0 and 1, so the copied
                // model needs at least as many materials as textures given.
                if (outTexture1 != string.Empty)
                {
                    changeOutSideTexture(targetSmr[partName], 0, outTexture1);
                }
                if (outTexture2 != string.Empty)
                {
                    changeOutSideTexture(targetSmr[partName], 1, outTexture2);
                }

                // Only part 1 takes a colour string, which goes into the first shared material's
                // _Color.
                if (partID == (int)ChangePartType.HAT_HAIR && outColor != string.Empty)
                {
                    targetSmr[partName].sharedMaterials[0].SetColor("_Color", StrParser.ParseColor(outColor));
                }
                break;
            // Parts 10 and 24 both take over the TAXE renderer. Only part 10 sets
            // mDownPantsWeared, empties TAXC and applies outside textures; part 24 leaves TAXC
            // alone and ignores them.
            case 10:
            case 24:

                smr = mCharacterObject.GetComponent<SkinnedMeshRenderer>();
                bonesList = new List<Transform>();
                bonesList.Clear();
                for (int i = 0; i < path.Count; i++)
                {
                    foreach (Transform go in hips)
                    {
                        if (go.name == path[i])
                        {
                            bonesList.Add(go);
                            break;
                        }
                    }
                }
                string partName1 = "TAXE";

                targetSmr[partName1].sharedMesh = smr.sharedMesh;
                targetSmr[partName1].quality = SkinQuality.Bone4;
                targetSmr[partName1].updateWhenOffscreen =true;
                targetSmr[partName1].reflectionProbeUsage=UnityEngine.Rendering.ReflectionProbeUsage.Off;
                targetSmr[partName1].useLightProbes = false;
                targetSmr[partName1].bones = bonesList.ToArray();
                targetSmr[partName1].sharedMaterials = GetMaterial(smr);
                if (changePart && mLongDressUP)
                {
                    makeTAXB();
                    if (mBaraTextureName != string.Empty)
                    {
                        paintBaraTexture();
                    }
                    mLongDressUP = false;
                    if (!mCanSeeBaraUnderWear)
                    {
                        makeFake_TWXB999();
                    }
                }

                // With changePart and a sock texture set, part 10 reapplies the sock blend on the
                // new TAXE materials.
                if (partID == 10 && changePart && mSockTextureName != string.Empty)
                {
                    paintSockTexture();
                }

                if(partID==10){
                    this.mDownPantsWeared=true;
                    makeTAXC_NULL();
                    if (outTexture1 != string.Empty)
                    {
                        changeOutSideTexture(targetSmr[partName1], 0, outTexture1);
                    }
                    if (outTexture2 != string.Empty)
                    {
                        changeOutSideTexture(targetSmr[partName1], 1, outTexture2);
                    }
                }


                break;

            // Part 25 restores the default TAXG mesh without copying any source.
            case 25:
                makeTAXG();
                break;

            // Part 20 takes over TAXA, whose materials changeFaceCustomTexture later repaints by
            // name.
            case 20:
                smr = mCharacterObject.GetComponent<SkinnedMeshRenderer>();
                bonesList = new List<Transform>();
                bonesList.Clear();
                for (int i = 0; i < path.Count; i++)
                {
                    foreach (Transform go in hips)
                    {
                        if (go.name == path[i])
                        {
                            bonesList.Add(go);
                            break;
                        }
                    }
                }
                partName = "TAXA";

                targetSmr[partName].sharedMesh = smr.sharedMesh;
                targetSmr[partName].quality = SkinQuality.Bone4;
                targetSmr[partName].updateWhenOffscreen = true;
                targetSmr[partName].reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
                targetSmr[partName].useLightProbes = false;
                targetSmr[partName].bones = bonesList.ToArray();
                targetSmr[partName].sharedMaterials = GetMaterial(smr);
                break;
            // Parts 21 and 22 restore the default TAXB and TAXC meshes.
            case 21:
                makeTAXB();
                break;
            case 22:
                makeTAXC();
                break;
            // Part 23 takes over TAXD.
            case 23:
                smr = mCharacterObject.GetComponent<SkinnedMeshRenderer>();
                bonesList = new List<Transform>();
                bonesList.Clear();
                for (int i = 0; i < path.Count; i++)
                {
                    foreach (Transform go in hips)
                    {
                        if (go.name == path[i])
                        {
                            bonesList.Add(go);
                            break;
                        }
                    }
                }
                partName = "TAXD";

                targetSmr[partName].sharedMesh = smr.sharedMesh;
                targetSmr[partName].quality = SkinQuality.Bone4;
                targetSmr[partName].updateWhenOffscreen = true;
                targetSmr[partName].reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
                targetSmr[partName].useLightProbes = false;
                targetSmr[partName].bones = bonesList.ToArray();
                targetSmr[partName].sharedMaterials = GetMaterial(smr);
                break;
            // Part 6 carries two texture names: "x#y" sets mBaraTextureName to x and
            // mUnderTextureName to y, and a string without '#' makes alltemp[1] throw. Without
            // changePart it only blends them, rebuilding TAXE and TAXC first when part 10 had
            // emptied TAXC. With changePart it also puts the TAXB001 mesh on TAXB and always
            // rebuilds TAXE and TAXC. Hidden underwear then swaps in both fake meshes.
            case (int)ChangePartType.NEIYI:
                if (!changePart)
                {
                    string all = part + item;
                    string[] alltemp = all.Split(new char[] { '#' });
                    mBaraTextureName = alltemp[0];
                    mUnderTextureName = alltemp[1];
                    paintBaraTexture();
                    if (mDownPantsWeared)
                    {
                        makeTAXE();
                        makeTAXC();
                        this.mDownPantsWeared=false;
                    }
                    paintUnderWearTexture();
                }
                else
                {
                    string all = part + item;
                    string[] alltemp = all.Split(new char[] { '#' });
                    mBaraTextureName = alltemp[0];
                    mUnderTextureName = alltemp[1];
                    part = "TAXB";
                    item = "001";

                    smr = mCharacterObject.GetComponent<SkinnedMeshRenderer>();
                    bonesList = new List<Transform>();
                    bonesList.Clear();
                    for (int i = 0; i < path.Count; i++)
                    {
                        foreach (Transform go in hips)
                        {
                            if (go.name == path[i])
                            {
                                bonesList.Add(go);
                                break;
                            }
                        }
                    }
                    partName = "TAXB";

                    targetSmr[partName].sharedMesh = smr.sharedMesh;
                    targetSmr[partName].quality = SkinQuality.Bone4;
                    targetSmr[partName].updateWhenOffscreen = true;
                    targetSmr[partName].reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
                    targetSmr[partName].useLightProbes = false;
                    targetSmr[partName].bones = bonesList.ToArray();
                    targetSmr[partName].sharedMaterials = GetMaterial(smr);
                    paintBaraTexture();
                    makeTAXE();
                    makeTAXC();
                    this.mDownPantsWeared=false;
                    paintUnderWearTexture();
                }
                if (!mCanSeeBaraUnderWear)
                {
                    makeFake_TWXB999();
                    makeFake_TWXS999();
                }

                break;

            // Part 8 stores the sock texture name and blends it onto TAXE's materials; no mesh
            // changes.
            case (int)ChangePartType.SOCKET:
                mSockTextureName = part + item;
                paintSockTexture();
                break;
            // Part 14 always goes through makePart14; part 12 does too when isYuyi is set.
            case 14:
                makePart14(part,item,partID,changePart,outTexture1,outTexture2, outColor);
                break;
            // Accessories attach rigid mesh copies rather than skinned meshes. The old accessory
            // for this ID is removed first. The g_accessory row for the model name supplies up to
            // two bone names, each with local position, rotation and scale. For each non-empty
            // bone name, a clone of mEyeBrowGameObj takes the prefab's mesh and materials and is
            // parented to that bone.
            case 9:
            case 15:
            case 16:
            case 17:
            {
                takeOffPart(partID, true);


                string chanpart = part + item;

                g_accessory gItem=GameMgr.inst.g_accessory_k[chanpart];
                if(gItem.BoneName!=null && !gItem.BoneName.Equals(string.Empty)){
                    string chaBoneName=gItem.BoneName;
                    Transform chatrans=null;
                    
                    foreach(Transform go in hips){
                        if(go.name==chaBoneName){
                            chatrans=go;
                            break;
                        }
                    }
                    // The prefab returned by the pool is only read here; its mesh and materials
                    // are borrowed for the clone.
                    GameObject chaObj= PoolManager.inst.getCharacterPrefab(chanpart);
                    GameObject chaItemObj=(GameObject)GameObject.Instantiate(
                        mEyeBrowGameObj.gameObject,
                        Vector3.one, Quaternion.identity);
                    chaItemObj.GetComponent<MeshFilter>().mesh=chaObj.GetComponent<SkinnedMeshRenderer>().sharedMesh;
                    chaItemObj.GetComponent<MeshRenderer>().materials=chaObj.GetComponent<SkinnedMeshRenderer>().sharedMaterials;
                    chaItemObj.transform.parent=chatrans;
                    // The suffixes 0 and 1 keep the model name inside the clone's name, which is
                    // what takeOffPart searches for.
                    chaItemObj.name=chanpart+"0";
                    chaItemObj.transform.localPosition=new Vector3(gItem.PositionX,gItem.PositionY,gItem.PositionZ);
                    chaItemObj.transform.localEulerAngles=new Vector3(gItem.OrtationX,gItem.OrtationY,gItem.OrtationZ);
                    chaItemObj.transform.localScale=new Vector3(gItem.ScaleX,gItem.ScaleY,gItem.ScaleZ);
                }
                if(gItem.BoneName2!=null && !gItem.BoneName2.Equals(string.Empty)){
                    string chaBoneName2=gItem.BoneName2;
                    Transform chatrans2=null;
                    
                    foreach(Transform go in hips){
                        if(go.name==chaBoneName2){
                            chatrans2=go;
                            break;
                        }
                    }
                    GameObject chaObj= PoolManager.inst.getCharacterPrefab(chanpart);
                    GameObject chaItemObj2=(GameObject)GameObject.Instantiate(
                        mEyeBrowGameObj.gameObject,
                        Vector3.one, Quaternion.identity);
                    chaItemObj2.GetComponent<MeshFilter>().mesh=chaObj.GetComponent<SkinnedMeshRenderer>().sharedMesh;
                    chaItemObj2.GetComponent<MeshRenderer>().materials=chaObj.GetComponent<SkinnedMeshRenderer>().sharedMaterials;
                    chaItemObj2.transform.parent=chatrans2;
                    chaItemObj2.name=chanpart+"1";
                    chaItemObj2.transform.localPosition=new Vector3(gItem.PositionX2,gItem.PositionY2,gItem.PositionZ2);
                    chaItemObj2.transform.localEulerAngles=new Vector3(gItem.OrtationX2,gItem.OrtationY2,gItem.OrtationZ2);
                    chaItemObj2.transform.localScale=new Vector3(gItem.ScaleX2,gItem.ScaleY2,gItem.ScaleZ2);
                }
                // Remember the model so the next change or removal of this ID can find and delete
                // its clones.
                if(!mAccessoryModelList.ContainsKey(partID)){
                    mAccessoryModelList.Add(partID,chanpart);
                }
                mAccessoryModelList[partID]=chanpart;
            } break;
            // Part 13 takes over TAXC, and unlike part 10 it always rebuilds the default TAXE
            // afterwards.
            case 13:
                smr = mCharacterObject.GetComponent<SkinnedMeshRenderer>();
                bonesList = new List<Transform>();
                bonesList.Clear();
                for (int i = 0; i < path.Count; i++)
                {
                    foreach (Transform go in hips)
                    {
                        if (go.name == path[i])
                        {
                            bonesList.Add(go);
                            break;
                        }
                    }
                }
                partName = "TAXC";

                targetSmr[partName].sharedMesh = smr.sharedMesh;
                targetSmr[partName].quality = SkinQuality.Bone4;
                targetSmr[partName].updateWhenOffscreen = true;
                targetSmr[partName].reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
                targetSmr[partName].useLightProbes = false;
                targetSmr[partName].bones = bonesList.ToArray();
                targetSmr[partName].sharedMaterials = GetMaterial(smr);
                if(changePart && mLongDressUP){
                    makeTAXB();
                    if (mBaraTextureName != string.Empty)
                    {
                        paintBaraTexture();
                    }
                    mLongDressUP = false;
                    if (!mCanSeeBaraUnderWear)
                    {
                        makeFake_TWXB999();
                    }
                }
                makeTAXE();

                if (outTexture1 != string.Empty)
                {
                    changeOutSideTexture(targetSmr[partName], 0, outTexture1);
                }
                if (outTexture2 != string.Empty)
                {
                    changeOutSideTexture(targetSmr[partName], 1, outTexture2);
                }
                break;
            // Part 11 goes through makePart11, which empties TAXC and TAXE.
            case 11:
                makePart11(part,item,partID,changePart,outTexture1,outTexture2,outColor);
                break;
            case 12:
                if(isYuyi){
                    makePart14(part,item,partID,changePart,outTexture1,outTexture2,outColor);
                } else {
                    makePart12(part,item,partID,changePart,outTexture1,outTexture2, outColor);
                }
                break;
            case 18:
                changeFaceCustomTexture(part+item);
                break;
            default:
                break;
        }
        // The temporary source is destroyed once its mesh and materials are copied, and the body
        // colour is then reapplied to the current materials.
        if (mCharacterObject != null)
        {
            Destroy(mCharacterObject);
        }
        ChangeBodyColor();

    }

    /// <summary>
    /// Sets mBodyColor on materials of InnerPartList entries 1 to 6, skipping TAXF. A material
    /// qualifies when its name contains the part's own name or TAXC, except that on TAXG the test
    /// uses TAXE, so a TAXE-named material on the TAXG renderer is tinted. Renderers are found by
    /// child name under target, so initialisation must already have run.
    /// </summary>
    private void ChangeBodyColor()
    {
        for (int i = 1; i < InnerPartList.Length; i++)
        {
            string partName = InnerPartList[i];
            SkinnedMeshRenderer renderObj = target.Find(partName).gameObject.GetComponent<SkinnedMeshRenderer>();
            
            var materialsCount= renderObj.materials.GetLength(0);
            for (int j = 0; j < materialsCount; j++)
            {
                if(partName=="TAXG"){
                    partName="TAXE";
                }
                if (renderObj.materials[j].name.Contains(partName) || renderObj.materials[j].name.Contains("TAXC"))
                {
                    renderObj.sharedMaterials[j].SetColor("_Color", mBodyColor);
                }
            }
        }
    }

    public UnityEngine.Color GetBodyColor()
    {
        return mBodyColor;
    }

    /// <summary>
    /// Stores the colour only; it shows at the next ChangeBodyColor, which every ChangePart (except
    /// part 18) and every takeOffPart triggers.
    /// </summary>
    public void SetBodyColor(UnityEngine.Color color)
    {
        mBodyColor = color;
    }

    /// <summary>
    /// Removes a part by putting its default mesh back or clearing its state, then recolours.
    /// changePart true enables the extra fake-mesh steps for parts 2 and 3.
    /// </summary>
    public void takeOffPart(int partID,bool changePart)
    {
        switch (partID)
        {
            case (int)ChangePartType.HAT_HAIR:
            case (int)ChangePartType.SHANGYI:
            case (int)ChangePartType.XIAZHUANGQUN:
            case (int)ChangePartType.SHOUTAO:

                // Parts 1 to 4 reload the renderer's own default model, for example part 3 reloads
                // TAXC001 onto TAXC, and bind it the same way ChangePart does.
                string part1 = InnerPartList[partID - 1];
                string part = part1;
                string item = "001";
                GameObject mCharacterObject = PoolManager.inst.getCharacterPrefab(part + item);
                GameObject go1 = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.one, Quaternion.identity);
                SkinnedMeshRenderer smr1 = go1.GetComponent<SkinnedMeshRenderer>();
                var path = new List<string>();
                path.Clear();
                var modelName = part + item;
                List<string> temppath=new List<string>();
                mSkinMeshBonesList.TryGetValue(modelName,out temppath);
                for (int i = 0; i < temppath.Count; i++)
                {
                    path.Add(temppath[i]);
                }
                List<Transform> bonesList = new List<Transform>();
                bonesList.Clear();
                for (int i = 0; i < path.Count; i++)
                {
                    foreach (Transform go in hips)
                    {
                        if (go.name == path[i])
                        {
                            bonesList.Add(go);
                            break;
                        }
                    }
                }

                targetSmr[part1].sharedMesh = smr1.sharedMesh;
                targetSmr[part1].quality = SkinQuality.Bone4;
                targetSmr[part1].updateWhenOffscreen = true;
                targetSmr[part1].reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
                targetSmr[part1].useLightProbes = false;
                targetSmr[part1].bones = bonesList.ToArray();
                targetSmr[part1].sharedMaterials = GetMaterial(smr1);
                // Part 2 with changePart reapplies the TAXB blend and, when underwear is hidden,
                // swaps in TWXB999. Part 3 with changePart swaps TWXS999 onto TAXC under the same
                // condition.
                if (partID == 2 && changePart && mBaraTextureName != string.Empty)
                {
                    paintBaraTexture();
                    if (!mCanSeeBaraUnderWear)
                    {
                        makeFake_TWXB999();
                    }
                }
                if (partID == 3 && changePart && mUnderTextureName != string.Empty && !mCanSeeBaraUnderWear)
                {
                    makeFake_TWXS999();
                }

                // The underwear blend is reapplied whenever a name is set, whichever of these four
                // parts came off.
                if(mUnderTextureName!=string.Empty){
                    paintUnderWearTexture();
                }


                Destroy(go1);
                break;
            // Removing part 5 restores the default TAXG mesh, which carries the sock blend when a
            // sock texture is set.
            case (int)ChangePartType.SHOES:
                makeTAXG();
                break;
            // Parts 6 and 7 have nothing to undo here; their textures stay until ResetCharacter.
            case (int)ChangePartType.NEIYI:
                break;
            case (int)ChangePartType.NEIKU:
                break;
            // Removing socks clears the name and switches TAXE's TAXE-named materials to the
            // Self-Illumin/Specular shader. It rebuilds TAXE or TAXC only when that mesh is
            // currently empty, for example TAXC after part 10 or both after part 11.
            case (int)ChangePartType.SOCKET:
                this.mSockTextureName=string.Empty;
                string part2 = "TAXE";
                var materialsCount= targetSmr[part2].materials.GetLength(0);
                for (int i = 0; i < materialsCount; i++)
                {
                    if (targetSmr[part2].materials[i].name.Contains("TAXE"))
                    {
                        targetSmr[part2].sharedMaterials[i].shader = Shader.Find("Self-Illumin/Specular");
                    }
                }
                if(null==targetSmr["TAXE"].sharedMesh){
                    makeTAXE();
                }
                if(null==targetSmr["TAXC"].sharedMesh){
                    makeTAXC();
                    if (mUnderTextureName != string.Empty)
                    {
                        paintUnderWearTexture();
                    }
                }
                break;
            // Part 10 came off: TAXE and TAXC are restored, the underwear blend is reapplied,
            // TWXS999 goes on when underwear is hidden, and mDownPantsWeared is cleared.
            case 10:
                makeTAXE();
                makeTAXC();
                if (mUnderTextureName != string.Empty)
                {
                    paintUnderWearTexture();
                }
                if (!mCanSeeBaraUnderWear)
                {
                    makeFake_TWXS999();
                }
                this.mDownPantsWeared=false;
                break;
            case 13:
                makeTAXC();
                if (mUnderTextureName != string.Empty)
                {
                    paintUnderWearTexture();
                }
                if (!mCanSeeBaraUnderWear)
                {
                    makeFake_TWXS999();
                }
                break;
            // Part 11 had emptied TAXC and TAXE, so all three default meshes come back before the
            // blends are reapplied.
            case 11:
                makeTAXB();
                makeTAXC();
                makeTAXE();
                mLongDressUP = false;
                if (mBaraTextureName != string.Empty)
                {
                    paintBaraTexture();
                }
                if (mUnderTextureName != string.Empty)
                {
                    paintUnderWearTexture();
                }
                if (!mCanSeeBaraUnderWear)
                {
                    makeFake_TWXS999();
                }
                break;
            // Parts 12 and 14 put their model on TAXB, so TAXB is restored. When underwear is
            // hidden, TWXS999 goes onto TAXC and TWXB999 onto TAXB after the blends, replacing the
            // repainted defaults.
            case 12:
            case 14:
                makeTAXB();
                mLongDressUP = false;
                if (mBaraTextureName != string.Empty)
                {
                    paintBaraTexture();
                }
                if (!mCanSeeBaraUnderWear)
                {
                    makeFake_TWXS999();
                }
                if (mUnderTextureName != string.Empty)
                {
                    paintUnderWearTexture();
                }
                if (!mCanSeeBaraUnderWear)
                {
                    makeFake_TWXB999();
                }
                break;
            // Restores the default face string for the gender index; HumanPaintOriginal has two
            // entries, so mGender must be 0 or 1.
            case 18:
                changeFaceCustomTexture(HumanPaintOriginal[mGender]);
                break;
            // Destroys every MeshRenderer under this object whose name contains the old model
            // name, repeating the scan once per matching bone found. If neither bone name matches,
            // nothing is destroyed. The stored name is then set to empty.
            case 9:
            case 15:
            case 16:
            case 17:
                if(mAccessoryModelList.ContainsKey(partID)){
                    string oldmodel=mAccessoryModelList[partID];
                    if(oldmodel!=string.Empty){
                        g_accessory g_Acc=GameMgr.inst.g_accessory_k[oldmodel];
                        List<Transform> chaBoneList=new List<Transform>();
                        chaBoneList.Clear();
                        string chaBoneName=g_Acc.BoneName;
                        string chaBoneName2=g_Acc.BoneName2;
                        foreach(Transform go in hips){
                            if(go.name==chaBoneName){
                                Transform temp=null;
                                temp=go;
                                chaBoneList.Add(temp);
                                
                            } 
                            if(go.name==chaBoneName2){
                                Transform temp=null;
                                temp=go;
                                chaBoneList.Add(temp);
                            }
                        }
                        for(int i=0;i<chaBoneList.Count;i++){
                            MeshRenderer[] chachs=transform.GetComponentsInChildren<MeshRenderer>();
                            if(chachs.Length>0){
                                for( int k=0;k<chachs.Length;k++){
                                    if(chachs[k].gameObject.name.Contains(oldmodel)){
                                        Destroy(chachs[k].gameObject);
                                    }
                                }
                            }
                            
                        }
                        
                    }
                    mAccessoryModelList[partID]=string.Empty;
                }
                break;
            default:
                break;
        }
        ChangeBodyColor();

    }


    /// <summary>
    /// Hands over to the queued controller once the current state on layer 0 is Idle1 and past 10%
    /// of a loop (normalizedTime &gt; 0.1). The flags are cleared before the switch, so an empty or
    /// already-loaded queued name leaves the animator as it is and both flags clear.
    /// </summary>
    private void Update()
    {
        if (mFinishedCallBack)
        {            
            AnimatorStateInfo animStateInfo = animator.GetCurrentAnimatorStateInfo(0);

            if (animStateInfo.IsName("Idle1") && animStateInfo.normalizedTime > 0.1f)
            {
                mFinishedCallBack=false;
                mSkipCallBack=false;
                changeCharacterAnimationController(NextAnimatorControllName);
                    
                
            }
        }

        
    }

    public Transform getCharacterT(){
        return target;
    }

    /// <summary>
    /// Restores the bones driven by slider slots 5 to 30, config IDs i*2 + mGender (10 to 60 for
    /// gender 0), to their rest pose. It stops at the first ID the config lacks and leaves later
    /// slots untouched. World position is set first, then the local values, so the local rest
    /// values decide the result.
    /// </summary>
    public void ResetFaceCustomBone()
    {
        if (hips != null)
        {
            BoneCustomConfig mBoneConfig=Singleton<Globals>.Instance.MDataTableManager.GetConfig<BoneCustomConfig>();
            BoneCustomConfig.CustomElement mCustomElement = null;
            for (int i = 5; i < 31; i++)
            {
                bool isSuccess = mBoneConfig.GetItemElement(i * 2 + mGender, out mCustomElement);

                if (!isSuccess)
                {
                    return;
                }
                for (int j = 0; j < mCustomElement.nBoneCount; j++)
                {
                    BoneCustomConfig.BoneItemInfo mBoneItem = mCustomElement.nBoneList[j];
                    string boneName = mBoneItem.boneName;
                    mToChangeBone[boneName].position = mModelBoneInfo[boneName].Position;
                    mToChangeBone[boneName].localPosition = mModelBoneInfo[boneName].LocalPosition;
                    mToChangeBone[boneName].localEulerAngles = mModelBoneInfo[boneName].LocalEular;
                    mToChangeBone[boneName].localScale = mModelBoneInfo[boneName].LocalScale;
                }
            }
        }
    }

    /// <summary>
    /// Returns every skeleton bone to its rest local pose and the root to its recorded pose,
    /// empties all seven part meshes, and clears the texture names and dress flags. Before the
    /// first initialisation, hips and target are null and it does nothing. Accessory clones and
    /// mAccessoryModelList are left as they are; takeOffPart removes those.
    /// </summary>
    public void ResetCharacter()
    {
        if (hips != null)
        {
            foreach (Transform go in hips)
            {
                go.localScale = mModelBoneInfo[go.name].LocalScale;
                go.localEulerAngles = mModelBoneInfo[go.name].LocalEular;
                go.localPosition = mModelBoneInfo[go.name].LocalPosition;
            }
        }
        if (target == null)
        {
            return;
        }
        target.localPosition = mTargetInitPosition;
        target.localEulerAngles = mTargetInitEular;
        foreach(SkinnedMeshRenderer smr in targetSmr.Values)
        {
            smr.sharedMesh = null;
        }
        this.mSockTextureName = string.Empty;
        this.mLongDressUP = false;
        this.mDownPantsWeared = false;
        this.mBaraTextureName = string.Empty;
        this.mUnderTextureName = string.Empty;
    }

    /// <summary>
    /// Rebuilds the default TAXC001 mesh on TAXC from a temporary instance, bound through the
    /// shared bone lists, which must contain TAXC001 because the indexer is used.
    /// </summary>
    private void makeTAXC()
    {
        string modelName = "TAXC001";
        if (this.mGender == 1)
        {
            modelName = "TAXC001";
        }
        else if (this.mGender == 0)
        {
            modelName = "TAXC001";
        }
        GameObject mCharacterObject = PoolManager.inst.getCharacterPrefab(modelName);
        GameObject temp = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.one, Quaternion.identity);
        SkinnedMeshRenderer temp_smr = temp.GetComponent<SkinnedMeshRenderer>();
        List<Transform> tempbonesList = new List<Transform>();
        tempbonesList.Clear();
        List<string> temppath=mSkinMeshBonesList[modelName];
        for (int i = 0; i < temppath.Count; i++)
        {
            foreach (Transform go in hips)
            {
                if (go.name == temppath[i])
                {
                    tempbonesList.Add(go);
                    break;
                }
            }
        }

        targetSmr["TAXC"].sharedMesh = temp_smr.sharedMesh;
        targetSmr["TAXC"].quality = SkinQuality.Bone4;
        targetSmr["TAXC"].bones = tempbonesList.ToArray();
        targetSmr["TAXC"].updateWhenOffscreen = true;
        targetSmr["TAXC"].reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
        targetSmr["TAXC"].useLightProbes = false;
        targetSmr["TAXC"].sharedMaterials = GetMaterial(temp_smr);
        Destroy(temp);
    }

    /// <summary>
    /// Empties the TAXC renderer's mesh so that part draws nothing; part 10 and makePart11 call it.
    /// </summary>
    private void makeTAXC_NULL()
    {
        string modelName = "TAXC001";
        if (this.mGender == 1)
        {
            modelName = "TAXC001";
        }
        else if (this.mGender == 0)
        {
            modelName = "TAXC001";
        }
        GameObject mCharacterObject = PoolManager.inst.getCharacterPrefab(modelName);
        GameObject temp = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.one, Quaternion.identity);
        SkinnedMeshRenderer temp_smr = temp.GetComponent<SkinnedMeshRenderer>();
        List<Transform> tempbonesList = new List<Transform>();
        tempbonesList.Clear();
        List<string> temppath=mSkinMeshBonesList[modelName];
        for (int i = 0; i < temppath.Count; i++)
        {
            foreach (Transform go in hips)
            {
                if (go.name == temppath[i])
                {
                    tempbonesList.Add(go);
                    break;
                }
            }
        }

        targetSmr["TAXC"].sharedMesh =null;
        Destroy(temp);
    }

    /// <summary>
    /// Rebuilds the default TAXE001 mesh on TAXE and reapplies the sock blend when a sock texture
    /// is set, so rebuilding TAXE keeps the socks.
    /// </summary>
    private void makeTAXE()
    {
        string modelName = "TAXE001";
        if (this.mGender == 1)
        {
            modelName = "TAXE001";
        }
        else if (this.mGender == 0)
        {
            modelName = "TAXE001";
        }
        GameObject mCharacterObject = PoolManager.inst.getCharacterPrefab(modelName);
        GameObject temp = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.one, Quaternion.identity);
        SkinnedMeshRenderer temp_smr = temp.GetComponent<SkinnedMeshRenderer>();
        List<Transform> tempbonesList = new List<Transform>();
        tempbonesList.Clear();
        List<string> temppath=mSkinMeshBonesList[modelName];
        for (int i = 0; i < temppath.Count; i++)
        {
            foreach (Transform go in hips)
            {
                if (go.name == temppath[i])
                {
                    tempbonesList.Add(go);
                    break;
                }
            }
        }
        targetSmr["TAXE"].sharedMesh = temp_smr.sharedMesh;
        targetSmr["TAXE"].quality = SkinQuality.Bone4;
        targetSmr["TAXE"].bones = tempbonesList.ToArray();
        targetSmr["TAXE"].updateWhenOffscreen = true;
        targetSmr["TAXE"].reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
        targetSmr["TAXE"].useLightProbes = false;
        targetSmr["TAXE"].sharedMaterials = GetMaterial(temp_smr);
        if (mSockTextureName != string.Empty)
        {
            paintSockTexture();
        }
        Destroy(temp);
    }

    /// <summary>
    /// Empties the TAXE mesh; makePart11 calls it.
    /// </summary>
    private void makeTAXE_NULL()
    {
        targetSmr["TAXE"].sharedMesh =null;
    }

    /// <summary>
    /// Rebuilds the default TAXB001 mesh on TAXB. Blend textures are not reapplied here, so callers
    /// follow with paintBaraTexture when a name is set.
    /// </summary>
    private void makeTAXB()
    {
        string modelName = "TAXB001";
        if (this.mGender == 1)
        {
            modelName = "TAXB001";
        }
        else if (this.mGender == 0)
        {
            modelName = "TAXB001";
        }
        GameObject mCharacterObject = PoolManager.inst.getCharacterPrefab(modelName);
        GameObject temp = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.one, Quaternion.identity);
        SkinnedMeshRenderer temp_smr = temp.GetComponent<SkinnedMeshRenderer>();
        List<Transform> tempbonesList = new List<Transform>();
        tempbonesList.Clear();
        List<string> temppath=mSkinMeshBonesList[modelName];
        for (int i = 0; i < temppath.Count; i++)
        {
            foreach (Transform go in hips)
            {
                if (go.name == temppath[i])
                {
                    tempbonesList.Add(go);
                    break;
                }
            }
        }
        targetSmr["TAXB"].sharedMesh = temp_smr.sharedMesh;
        targetSmr["TAXB"].quality = SkinQuality.Bone4;
        targetSmr["TAXB"].bones = tempbonesList.ToArray();
        targetSmr["TAXB"].sharedMaterials = GetMaterial(temp_smr);

        Destroy(temp);
    }

    /// <summary>
    /// Rebuilds the default TAXG001 mesh. When a sock texture is set, TAXG's TAXE-named materials
    /// get the blend shader and the sock texture, matching what paintSockTexture does on TAXE.
    /// </summary>
    private void makeTAXG()
    {
        string modelName = "TAXG001";
        if (this.mGender == 1)
        {
            modelName = "TAXG001";
        }
        else if (this.mGender == 0)
        {
            modelName = "TAXG001";
        }
        GameObject mCharacterObject = PoolManager.inst.getCharacterPrefab(modelName);
        GameObject temp = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.one, Quaternion.identity);
        SkinnedMeshRenderer temp_smr = temp.GetComponent<SkinnedMeshRenderer>();
        List<Transform> tempbonesList = new List<Transform>();
        tempbonesList.Clear();
        List<string> temppath=mSkinMeshBonesList[modelName];
        for (int i = 0; i < temppath.Count; i++)
        {
            foreach (Transform go in hips)
            {
                if (go.name == temppath[i])
                {
                    tempbonesList.Add(go);
                    break;
                }
            }
        }

        targetSmr["TAXG"].sharedMesh = temp_smr.sharedMesh;
        targetSmr["TAXG"].quality = SkinQuality.Bone4;
        targetSmr["TAXG"].bones = tempbonesList.ToArray();
        targetSmr["TAXG"].updateWhenOffscreen =true;
        targetSmr["TAXG"].reflectionProbeUsage=UnityEngine.Rendering.ReflectionProbeUsage.Off;
        targetSmr["TAXG"].useLightProbes = false;
        targetSmr["TAXG"].sharedMaterials = GetMaterial(temp_smr);
        if (mSockTextureName != string.Empty)
        {
            var materialsCount= targetSmr["TAXG"].materials.GetLength(0);
            for (int i = 0; i < materialsCount; i++)
            {
                if (targetSmr["TAXG"].materials[i].name.Contains("TAXE"))
                {
                    targetSmr["TAXG"].sharedMaterials[i].shader = Shader.Find("MyGirl/TwoTextureBlend");
                    Texture mBaraTexture = Resources.Load("Character/Textures/" + mSockTextureName, typeof(Texture)) as Texture;

                    targetSmr["TAXG"].sharedMaterials[i].SetTexture("_BlendTex", mBaraTexture);
                }
            }
        }
        Destroy(temp);
    }

    /// <summary>
    /// On TAXB, each material whose name contains TAXB switches to the MyGirl/TwoTextureBlend
    /// shader and gets Character/Textures/&lt;mBaraTextureName&gt; as _BlendTex; a missing path
    /// loads null, which is assigned as is. Materials are matched by name through materials and
    /// changed through sharedMaterials at the same index.
    /// </summary>
    private void paintBaraTexture()
    {
        string bodyName="TAXB";
        
        var materialsCount= targetSmr[bodyName].materials.GetLength(0);
        for (int i = 0; i < materialsCount; i++)
        {
            if (targetSmr[bodyName].materials[i].name.Contains("TAXB"))
            {
                targetSmr[bodyName].sharedMaterials[i].shader = Shader.Find("MyGirl/TwoTextureBlend");
                Texture mBaraTexture = Resources.Load("Character/Textures/" + mBaraTextureName, typeof(Texture)) as Texture;

                targetSmr[bodyName].sharedMaterials[i].SetTexture("_BlendTex", mBaraTexture);
            }
        }
    }

    /// <summary>
    /// Same blend as paintBaraTexture, applied to TAXC with mUnderTextureName.
    /// </summary>
    private void paintUnderWearTexture()
    {
        string bodyName="TAXC";
        
        var materialsCount= targetSmr[bodyName].materials.GetLength(0);
        for (int i = 0; i < materialsCount; i++)
        {
            if (targetSmr[bodyName].materials[i].name.Contains("TAXC"))
            {
                targetSmr[bodyName].sharedMaterials[i].shader = Shader.Find("MyGirl/TwoTextureBlend");
                Texture mBaraTexture = Resources.Load("Character/Textures/" + mUnderTextureName, typeof(Texture)) as Texture;

                targetSmr[bodyName].sharedMaterials[i].SetTexture("_BlendTex", mBaraTexture);
            }
        }
    }

    /// <summary>
    /// Same blend applied to TAXE with mSockTextureName.
    /// </summary>
    private void paintSockTexture()
    {
        string bodyName="TAXE";

        var materialsCount= targetSmr[bodyName].materials.GetLength(0);
        for (int i = 0; i < materialsCount; i++)
        {
            if (targetSmr[bodyName].materials[i].name.Contains("TAXE"))
            {
                targetSmr[bodyName].sharedMaterials[i].shader = Shader.Find("MyGirl/TwoTextureBlend");
                Texture mBaraTexture = Resources.Load("Character/Textures/" + mSockTextureName, typeof(Texture)) as Texture;

                targetSmr[bodyName].sharedMaterials[i].SetTexture("_BlendTex", mBaraTexture);
            }
        }
    }

    private void paintFaceTexture()
    {
    }

    /// <summary>
    /// Puts the part 11 model on TAXB, empties TAXC and TAXE, and sets mLongDressUP, so later part
    /// 3, 10, 24 or 13 changes bring the default TAXB back. The TAXB blend and outside textures are
    /// reapplied; takeOffPart(11) restores all three default meshes.
    /// </summary>
    private void makePart11(string part,string item,int partID,bool changePart, string outTexture1 = "", string outTexture2 = "", string outColor = ""){
        string model=part+item;
        
        GameObject mCharacterObject= PoolManager.inst.getCharacterPrefab(model);
        GameObject go = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.one, Quaternion.identity);

        List<string> path=new List<string>();
        mSkinMeshBonesList.TryGetValue(model,out path);
        SkinnedMeshRenderer smr = go.GetComponent<SkinnedMeshRenderer>();
        List<Transform> bonesList = new List<Transform>();
        bonesList.Clear();
        for (int i = 0; i < path.Count; i++)
        {
            foreach (Transform goo in hips)
            {
                if (goo.name == path[i])
                {
                    bonesList.Add(goo);
                    break;
                }
            }
        }
        string partName="TAXB";

        targetSmr[partName].sharedMesh = smr.sharedMesh;
        targetSmr[partName].quality = SkinQuality.Bone4;
        targetSmr[partName].updateWhenOffscreen = true;
        targetSmr[partName].reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
        targetSmr[partName].useLightProbes = false;
        targetSmr[partName].bones = bonesList.ToArray();
        targetSmr[partName].sharedMaterials = GetMaterial(smr);
        makeTAXC_NULL();
        makeTAXE_NULL();
        this.mLongDressUP = true;

        if (mBaraTextureName != string.Empty)
        {
            paintBaraTexture();
        }
        if (outTexture1 != string.Empty)
        {
            changeOutSideTexture(targetSmr[partName], 0, outTexture1);
        }
        if (outTexture2 != string.Empty)
        {
            changeOutSideTexture(targetSmr[partName], 1, outTexture2);
        }

        Destroy(go);
    }

    /// <summary>
    /// Like makePart11 on TAXB, but rebuilds the default TAXC and TAXE meshes instead of emptying
    /// them and reapplies both blend textures. The temporary source is destroyed before the outside
    /// textures, which only touch the TAXB renderer.
    /// </summary>
    private void makePart12(string part,string item,int partID,bool changePart, string outTexture1 = "", string outTexture2 = "", string outColor = "")
    {
        string model=part+item;
        GameObject mCharacterObject= PoolManager.inst.getCharacterPrefab(model);
        GameObject go = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.one, Quaternion.identity);

        List<string> path=new List<string>();
        mSkinMeshBonesList.TryGetValue(model,out path);

        SkinnedMeshRenderer smr = go.GetComponent<SkinnedMeshRenderer>();
        List<Transform> bonesList = new List<Transform>();
        bonesList.Clear();
        for (int i = 0; i < path.Count; i++)
        {
            foreach (Transform goo in hips)
            {
                if (goo.name == path[i])
                {
                    bonesList.Add(goo);
                    break;
                }
            }
        }
        string partName="TAXB";

        targetSmr[partName].sharedMesh = smr.sharedMesh;
        targetSmr[partName].quality = SkinQuality.Bone4;
        targetSmr[partName].updateWhenOffscreen = true;
        targetSmr[partName].reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
        targetSmr[partName].useLightProbes = false;
        targetSmr[partName].bones = bonesList.ToArray();
        targetSmr[partName].sharedMaterials = GetMaterial(smr);
        makeTAXC();
        makeTAXE();

        this.mLongDressUP = true;

        if (mBaraTextureName != string.Empty)
        {
            paintBaraTexture();
        }
        if (mUnderTextureName != string.Empty)
        {
            paintUnderWearTexture();
        }

        Destroy(go);
        if (outTexture1 != string.Empty)
        {
            changeOutSideTexture(targetSmr[partName], 0, outTexture1);
        }
        if (outTexture2 != string.Empty)
        {
            changeOutSideTexture(targetSmr[partName], 1, outTexture2);
        }
    }

    /// <summary>
    /// Like makePart12, but instead of the stored names it blends the resource
    /// Character/Textures/null onto the matching TAXB and TAXC materials. It writes through
    /// materials, so these edits land on the renderer's own material instances rather than the
    /// shared ones.
    /// </summary>
    private void makePart14(string part,string item,int partID,bool changePart, string outTexture1 = "", string outTexture2 = "", string outColor = "")
    {
        string model=part+item;
        GameObject mCharacterObject= PoolManager.inst.getCharacterPrefab(model);
        GameObject go = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.one, Quaternion.identity);

        List<string> path=new List<string>();
        mSkinMeshBonesList.TryGetValue(model,out path);
        SkinnedMeshRenderer smr = go.GetComponent<SkinnedMeshRenderer>();
        List<Transform> bonesList = new List<Transform>();
        bonesList.Clear();
        for (int i = 0; i < path.Count; i++)
        {
            foreach (Transform goo in hips)
            {
                if (goo.name == path[i])
                {
                    bonesList.Add(goo);
                    break;
                }
            }
        }
        string partName="TAXB";

        targetSmr[partName].sharedMesh = smr.sharedMesh;
        targetSmr[partName].quality = SkinQuality.Bone4;
        targetSmr[partName].updateWhenOffscreen = true;
        targetSmr[partName].reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
        targetSmr[partName].useLightProbes = false;
        targetSmr[partName].bones = bonesList.ToArray();
        targetSmr[partName].sharedMaterials = GetMaterial(smr); ;
        makeTAXC();
        makeTAXE();


        this.mLongDressUP = true;


        var materialsCount= targetSmr[partName].materials.GetLength(0);
        for (int i = 0; i < materialsCount; i++)
        {
            if (targetSmr[partName].materials[i].name.Contains("TAXB"))
            {
                targetSmr[partName].materials[i].shader = Shader.Find("MyGirl/TwoTextureBlend");
                Texture mBaraTexture = Resources.Load("Character/Textures/" + "null", typeof(Texture)) as Texture;

                targetSmr[partName].materials[i].SetTexture("_BlendTex", mBaraTexture);
            }
        }


        string underPartName="TAXC";
        var materialsCount1= targetSmr[underPartName].materials.GetLength(0);
        for (int i = 0; i < materialsCount1; i++)
        {
            if (targetSmr[underPartName].materials[i].name.Contains("TAXC"))
            {
                targetSmr[underPartName].materials[i].shader = Shader.Find("MyGirl/TwoTextureBlend");
                Texture mBaraTexture = Resources.Load("Character/Textures/" + "null", typeof(Texture)) as Texture;

                targetSmr[underPartName].materials[i].SetTexture("_BlendTex", mBaraTexture);
            }
        }

        Destroy(go);
        if (outTexture1 != string.Empty)
        {
            changeOutSideTexture(targetSmr[partName], 0, outTexture1);
        }
        if (outTexture2 != string.Empty)
        {
            changeOutSideTexture(targetSmr[partName], 1, outTexture2);
        }
    }

    /// <summary>
    /// Loads Character/Textures/&lt;textureName&gt; into _MainTex of material id, which ChangePart
    /// passes as 0 or 1, through the renderer's materials array; id must be below the material
    /// count.
    /// </summary>
    public void changeOutSideTexture(SkinnedMeshRenderer skinnedMeshRender, int id, string textureName)
    {
        Texture mTexture = Resources.Load("Character/Textures/" + textureName, typeof(Texture)) as Texture;
        skinnedMeshRender.materials[id].SetTexture("_MainTex", mTexture);
    }

    /// <summary>
    /// Parses '#'-separated segments of the form name:color and applies the first three to TAXA's
    /// materials by position. Segment 0 goes to materials whose name contains eyes and segment 1 to
    /// those containing TWXJ, each with a texture and optional _Color. Segment 2 becomes _MainTex
    /// on every TAXA-named material except those containing _a. Later segments are ignored, and
    /// null or empty input does nothing.
    /// </summary>
    public void changeFaceCustomTexture(string customFaceStr)
    {
        if (customFaceStr == null || customFaceStr.Equals(string.Empty))
        {
            return;
        }
        string total = customFaceStr;
        string[] totalSplit = total.Split(new char[] { '#' });
        int index = 0;
        string materialName = string.Empty;
        string colorName = string.Empty;
        foreach (string go in totalSplit)
        {
            // A segment without ':' keeps the colour from the previous segment, because colorName
            // is not cleared between segments.
            string[] twoSplit = go.Split(new char[] { ':' });
            materialName = twoSplit[0];

            if (twoSplit.Length > 1)
            {
                colorName = twoSplit[1];
            }

            if (index == 0)
            {
                var materialsCount= targetSmr["TAXA"].materials.GetLength(0);
                for (int i = 0; i < materialsCount; i++)
                {
                    string materialNamee=targetSmr["TAXA"].materials[i].name;  
                    if (targetSmr["TAXA"].materials[i].name.Contains("eyes"))
                    {
                        Texture mTexture = Resources.Load("Character/Textures/" + materialName, typeof(Texture)) as Texture;
                        targetSmr["TAXA"].sharedMaterials[i].SetTexture("_MainTex", mTexture);
                        if(colorName!=string.Empty){
                            Color tempColor = StrParser.ParseColor(colorName);
                            targetSmr["TAXA"].sharedMaterials[i].SetColor("_Color", tempColor);
                        }                       
                    }
                }
            }

            if (index == 1)
            {
                var materialsCount= targetSmr["TAXA"].materials.GetLength(0);
                for (int i = 0; i < materialsCount; i++)
                {
                    string materialNamee=targetSmr["TAXA"].materials[i].name; 
                    if (targetSmr["TAXA"].materials[i].name.Contains("TWXJ"))
                    {
                        Texture mTexture = Resources.Load("Character/Textures/" + materialName, typeof(Texture)) as Texture;
                        targetSmr["TAXA"].sharedMaterials[i].SetTexture("_MainTex", mTexture);
                        if(colorName!=string.Empty){
                            Color tempColor = StrParser.ParseColor(colorName);
                            targetSmr["TAXA"].sharedMaterials[i].SetColor("_Color", tempColor);
                        }                       
                    }
                }
            }

            if (index == 2)
            {
                var materialsCount= targetSmr["TAXA"].materials.GetLength(0);
                for (int i = 0; i < materialsCount; i++)
                {
                    string materialNamee=targetSmr["TAXA"].materials[i].name; 
                    // Materials whose name contains _a are skipped; the texture is loaded for each
                    // remaining material before the TAXA name check.
                    if (targetSmr["TAXA"].materials[i].name.Contains("_a"))
                    {
                        continue;
                    }
                    Texture mTexture = Resources.Load("Character/Textures/" + materialName, typeof(Texture)) as Texture;
                    if (targetSmr["TAXA"].materials[i].name.Contains("TAXA"))
                    {
                        targetSmr["TAXA"].sharedMaterials[i].SetTexture("_MainTex", mTexture);                   
                    }
                }
            }
            index++;
        }
    }

    public int getCharacterConfigID(){
        return mCharacterConfigId;
    }

    /// <summary>
    /// Applies one slider to the bones listed under boneCustomID in BoneCustomConfig; an unknown ID
    /// does nothing. Local-space moves, local rotations and scales are absolute from the rest
    /// snapshot, so applying the same value twice gives the same pose. World-space moves and
    /// rotations add (sliderValue - priorSliderValue) to the current transform, so callers must
    /// pass the previous value for those.
    /// </summary>
    public void changeCustomBone(int boneCustomID, float sliderValue,float priorSliderValue=0)
    {
        BoneCustomConfig mBoneConfig=Singleton<Globals>.Instance.MDataTableManager.GetConfig<BoneCustomConfig>();
        BoneCustomConfig.CustomElement mCustomElement = null;

        bool isSuccess = mBoneConfig.GetItemElement(boneCustomID, out mCustomElement);


        if (!isSuccess)
        {
            return;
        }
        Vector3 bip001Spine1Scale=Vector3.one;
        Vector3 bip001Spine1LocalScale=Vector3.one;

        Vector3 bip001Spine2Scale=Vector3.one;
        Vector3 bip001Spine2LocalScale=Vector3.one;

        float changeYf=1;
        float changeZf=1;
        // IDs 6 and 7, and IDs 8 and 9, capture the spine scales before any bone changes so they
        // can be restored afterwards.
        if(boneCustomID==6||boneCustomID==7){
            bip001Spine2Scale=mBip001Spine2.lossyScale;
            bip001Spine2LocalScale=mBip001Spine2.localScale;
            bip001Spine1Scale=mBip001Spine1.lossyScale;
            bip001Spine1LocalScale=mBip001Spine1.localScale;
        }
        if(boneCustomID==8||boneCustomID==9){
            bip001Spine1Scale=mBip001Spine1.lossyScale;
            bip001Spine1LocalScale=mBip001Spine1.localScale;
        }
        for (int i = 0; i < mCustomElement.nBoneCount; i++)
        {
            BoneCustomConfig.BoneItemInfo mBoneItem = mCustomElement.nBoneList[i];
            string boneName = mBoneItem.boneName;
            float rangeValue = 1;
            // Positive values use nBigValueRange, zero or negative values use nValueRange; for
            // example with 0.2 and 0.1, slider 0.5 gives a factor of 0.1 and slider -0.5 gives
            // -0.05.
            if (sliderValue > 0)
            {
                rangeValue = mBoneItem.nBigValueRange;
            }
            else
            {
                rangeValue = mBoneItem.nValueRange;
            }

            // Bone names the skeleton does not have are skipped.
            if (mToChangeBone.ContainsKey(boneName))
            {
                if (mBoneItem.nPRS == (int)CustomBonePRSType.PositionType)
                {
                    // Local X sets x = rest x + slider * range, keeping the current y and z: rest
                    // 0.1, slider 0.5, range 0.2 gives 0.2. World X moves along the bone's own
                    // right vector by the slider change.
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.XType)
                    {
                        if (mBoneItem.nIsWorld == 0)
                        {
                            mToChangeBone[boneName].localPosition = new Vector3(mModelBoneInfo[boneName].LocalPosition.x + (sliderValue) * rangeValue, mToChangeBone[boneName].localPosition.y, mToChangeBone[boneName].localPosition.z);
                        }
                        else
                        {
                            mToChangeBone[boneName].position = mToChangeBone[boneName].position + mToChangeBone[boneName].right * (sliderValue - priorSliderValue) * rangeValue;
                        }
                    }
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.YType)
                    {
                        if (mBoneItem.nIsWorld == 0)
                        {
                            //局部坐标
                            mToChangeBone[boneName].localPosition = new Vector3(mToChangeBone[boneName].localPosition.x, mModelBoneInfo[boneName].LocalPosition.y + sliderValue * rangeValue, mToChangeBone[boneName].localPosition.z);
                        }
                        else
                        {
                            //世界坐标
                            mToChangeBone[boneName].position = mToChangeBone[boneName].position + new Vector3(0, (sliderValue - priorSliderValue) * rangeValue, 0);
                        }
                    }
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.ZType)
                    {
                        if (mBoneItem.nIsWorld == 0)
                        {
                            mToChangeBone[boneName].localPosition = new Vector3(mToChangeBone[boneName].localPosition.x, mToChangeBone[boneName].localPosition.y, mModelBoneInfo[boneName].LocalPosition.z + (sliderValue) * rangeValue);
                        }
                        else
                        {
                            // This translates by the difference from priorSliderValue, like the
                            // other world-space branches.
                            mToChangeBone[boneName].Translate(new Vector3(0, 0, (sliderValue - priorSliderValue) * rangeValue), Space.World);
                        }
                    }
                    
                }
                else if (mBoneItem.nPRS == (int)CustomBonePRSType.RotateType)
                {
                    // Local rotations set one Euler angle from its rest value: rest z 10, slider
                    // 1, range 15 gives z 25, with the other two angles kept.
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.ZType)
                    {
                        mToChangeBone[boneName].localEulerAngles = new Vector3(mToChangeBone[boneName].localEulerAngles.x, mToChangeBone[boneName].localEulerAngles.y, mModelBoneInfo[boneName].LocalEular.z + (sliderValue) * rangeValue);
                    }
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.XType)
                    {
                        mToChangeBone[boneName].localEulerAngles = new Vector3(mModelBoneInfo[boneName].LocalEular.x + (sliderValue) * rangeValue, mToChangeBone[boneName].localEulerAngles.y, mToChangeBone[boneName].localEulerAngles.z);
                    }
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.YType)
                    {
                        //将物体按世界坐标的向量旋转
                        if (mBoneItem.nIsWorld == 1)
                        {
                            mToChangeBone[boneName].RotateAround(new Vector3(0, 1, 0), (sliderValue - priorSliderValue) * rangeValue);                            
                        }
                        else//局部坐标切换
                        {
                            mToChangeBone[boneName].localEulerAngles = new Vector3(mToChangeBone[boneName].localEulerAngles.x, mModelBoneInfo[boneName].LocalEular.y + (sliderValue) * rangeValue, mToChangeBone[boneName].localEulerAngles.z);
                        }
                        
                    }

                    // PLUSY rotates by the slider change about the downward axis whatever nIsWorld
                    // holds.
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.PLUSYType)
                    {
                        mToChangeBone[boneName].RotateAround(new Vector3(0, -1, 0), (sliderValue - priorSliderValue) * rangeValue);
                    }
                }
                else if (mBoneItem.nPRS == (int)CustomBonePRSType.ScaleType)
                {
                    // Scale multiplies the rest scale by (1 + slider * range): with a range of 0.2
                    // on either side, rest 1 and slider 0.5 give 1.1, and slider -0.5 gives 0.9.
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.XType)
                    {
                        mToChangeBone[boneName].localScale = new Vector3(mModelBoneInfo[boneName].LocalScale.x * (1 + (sliderValue) * rangeValue), mToChangeBone[boneName].localScale.y, mToChangeBone[boneName].localScale.z);
                    }
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.YType)
                    {
                        mToChangeBone[boneName].localScale = new Vector3(mToChangeBone[boneName].localScale.x, mModelBoneInfo[boneName].LocalScale.y * (1 + (sliderValue) * rangeValue), mToChangeBone[boneName].localScale.z);
                    }
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.ZType)
                    {
                        mToChangeBone[boneName].localScale = new Vector3(mToChangeBone[boneName].localScale.x, mToChangeBone[boneName].localScale.y, mModelBoneInfo[boneName].LocalScale.z * (1 + (sliderValue) * rangeValue));
                    }

                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.XYType)
                    {
                        mToChangeBone[boneName].localScale = new Vector3(mModelBoneInfo[boneName].LocalScale.x * (1 + (sliderValue) * rangeValue), mModelBoneInfo[boneName].LocalScale.y * (1 + (sliderValue) * rangeValue), mToChangeBone[boneName].localScale.z);

                    }
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.YZType)
                    {
                        mToChangeBone[boneName].localScale = new Vector3(mToChangeBone[boneName].localScale.x, mModelBoneInfo[boneName].LocalScale.y * (1 + (sliderValue) * rangeValue), mModelBoneInfo[boneName].LocalScale.z * (1 + (sliderValue) * rangeValue));

                    }
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.XZType)
                    {
                        mToChangeBone[boneName].localScale = new Vector3(mModelBoneInfo[boneName].LocalScale.x * (1 + (sliderValue) * rangeValue), mToChangeBone[boneName].localScale.y, mModelBoneInfo[boneName].LocalScale.z * (1 + (sliderValue) * rangeValue));

                    }
                    // XYZ scales all three axes uniformly from the rest scale, replacing any
                    // single-axis edits on that bone.
                    if (mBoneItem.nAxis == (int)CustomBoneAxisType.XYZType)
                    {
                        mToChangeBone[boneName].localScale = mModelBoneInfo[boneName].LocalScale * (1 + (sliderValue) * rangeValue);
                    }
                }
            }
        }
        // For IDs 8 and 9, Spine1 is briefly parented to the task camera, given its captured world
        // scale as local scale, and moved back; Unity keeps the world transform across parent
        // changes. Its local x is then set back to the captured value, and the head's local scale
        // is reset to its initial world scale.
        if(boneCustomID==8||boneCustomID==9){
            Transform parentT=mBip001Spine1.parent;
            mBip001Spine1.parent=Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform;
            mBip001Spine1.localScale=bip001Spine1Scale;
            mBip001Spine1.parent=parentT;
            mBip001Spine1.localScale=new Vector3(bip001Spine1LocalScale.x,mBip001Spine1.localScale.y,mBip001Spine1.localScale.z);

            Transform parentH=mHead.parent;
            mHead.localScale=mHeadLossScale;
            mHead.parent=parentH;

        } 

         // For IDs 6 and 7, each axis of Spine2's captured local scale is multiplied by Spine1's
         // captured world scale over Spine2's parent's current world scale. If Spine1's world y
         // was 1.0 and the parent's world y is now 1.25, changeYf is 0.8 and a local y of 1
         // becomes 0.8.
         if(boneCustomID==6||boneCustomID==7){
            Transform parent1=mBip001Spine2.parent;
            mBip001Spine2.localScale=bip001Spine2Scale;
            mBip001Spine2.parent=parent1;
            changeYf=bip001Spine1Scale.y/parent1.lossyScale.y;
            changeZf=bip001Spine1Scale.z/parent1.lossyScale.z;
            float changeXf=bip001Spine1Scale.x/parent1.lossyScale.x;
            Debug.Log("changeXf is :"+changeXf);
            mBip001Spine2.localScale=new Vector3(changeXf*bip001Spine2LocalScale.x,bip001Spine2LocalScale.y*changeYf,bip001Spine2LocalScale.z*changeZf);
        }

        // Head sliders 0 to 3 reset the head's local scale to its initial world scale after the
        // change.
        if(boneCustomID==0||boneCustomID==1){
            Transform parentH=mHead.parent;
            mHead.localScale=mHeadLossScale;
            mHead.parent=parentH;
        }

        if(boneCustomID==2||boneCustomID==3){
            Transform parentH=mHead.parent;
            mHead.localScale=mHeadLossScale;
            mHead.parent=parentH;
        } 
    }

    /// <summary>
    /// Swaps the TWXB999 mesh onto TAXB; callers use it when mCanSeeBaraUnderWear is false. It
    /// takes the source instance's materials, replacing whatever TAXB had, including earlier blend
    /// paints.
    /// </summary>
    private void makeFake_TWXB999()
    {

        GameObject mCharacterObject= PoolManager.inst.getCharacterPrefab("TWXB999");
        
        GameObject go = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.one, Quaternion.identity);

        SkinnedMeshRenderer smr = go.GetComponent<SkinnedMeshRenderer>();
        List<Transform> bonesList = new List<Transform>();
        bonesList.Clear();
        List<string> path=mSkinMeshBonesList["TWXB999"];
        for (int i = 0; i < path.Count; i++)
        {
            foreach (Transform goo in hips)
            {
                if (goo.name == path[i])
                {
                    bonesList.Add(goo);
                    break;
                }
            }
        }

        targetSmr["TAXB"].sharedMesh = smr.sharedMesh;
        targetSmr["TAXB"].quality = SkinQuality.Bone4;
        targetSmr["TAXB"].bones = bonesList.ToArray();
        targetSmr["TAXB"].materials = smr.materials;
        Destroy(go);
    }

    /// <summary>
    /// Same swap of TWXS999 onto TAXC, also setting the offscreen and probe options.
    /// </summary>
    private void makeFake_TWXS999()
    {

        GameObject mCharacterObject= PoolManager.inst.getCharacterPrefab("TWXS999");

        GameObject go = (GameObject)GameObject.Instantiate(mCharacterObject, Vector3.one, Quaternion.identity);

        SkinnedMeshRenderer smr = go.GetComponent<SkinnedMeshRenderer>();
        List<Transform> bonesList = new List<Transform>();
        bonesList.Clear();
        List<string> path=mSkinMeshBonesList["TWXS999"];
        for (int i = 0; i < path.Count; i++)
        {
            foreach (Transform goo in hips)
            {
                if (goo.name == path[i])
                {
                    bonesList.Add(goo);
                    break;
                }
            }
        }

        targetSmr["TAXC"].sharedMesh = smr.sharedMesh;
        targetSmr["TAXC"].quality = SkinQuality.Bone4;
        targetSmr["TAXC"].updateWhenOffscreen = true;
        targetSmr["TAXC"].reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
        targetSmr["TAXC"].useLightProbes = false;
        targetSmr["TAXC"].bones = bonesList.ToArray();
        targetSmr["TAXC"].materials = smr.materials;
        Destroy(go);
    }


    /// <summary>
    /// Returns the live bone map itself, so a caller that edits it changes this component's lookups
    /// too.
    /// </summary>
    public Dictionary<string,Transform> getAllBoneInfo(){
        return mToChangeBone;
    }

    /// <summary>
    /// Applies saved local positions and rotations by index in hips order; a list whose count
    /// differs from the bone count is ignored, and scale is not restored.
    /// </summary>
    public void parseAllBoneInfo(List<PositionOritation> prList){
        if(prList.Count==hips.Length){
            int index=0;
            foreach(Transform trans in hips){
                trans.localPosition=prList[index].position;
                trans.localEulerAngles=prList[index].oritation;
                index++;
            }
        }

    }

    /// <summary>
    /// Returns the live transform for a bone name, or null when no bone with that name was
    /// recorded.
    /// </summary>
    public Transform getBoneTransformFormName(string boneName){
        if(mToChangeBone.ContainsKey(boneName)){
            return mToChangeBone[boneName];
        }

        return null;
    }

    /// <summary>
    /// Sets isKinematic on every bone that has a Rigidbody and skips the rest; the skeleton must
    /// exist.
    /// </summary>
    public void frozeBone(bool isFroze=true)
    {
        foreach (Transform go in hips)
        {
            Rigidbody rigidbody = go.GetComponent<Rigidbody>();
            if (rigidbody != null)
            {
                rigidbody.isKinematic = isFroze;
            }
        }
    }
 

    /// <summary>
    /// Puts bone rigidbodies to sleep or wakes them, skipping bones without a Rigidbody.
    /// </summary>
    public void sleepBone(bool isSleep=true)
    {
        foreach (Transform go in hips)
        {
            Rigidbody rigidbody = go.GetComponent<Rigidbody>();
            if (rigidbody != null)
            {
                if (isSleep)
                {
                    rigidbody.Sleep();
                }
                else
                {
                    rigidbody.WakeUp();
                }
            }
        }

    }

    private Quaternion direction;
    private Quaternion LQuaternion;
    private Quaternion RQuaternion;

    /// <summary>
    /// Returns the renderer's shared material array. The part renderers then reference the same
    /// Material objects as the source, so later sharedMaterials edits such as colour, shader or
    /// blend texture change those objects wherever they are used.
    /// </summary>
    public static Material[] GetMaterial(Renderer render)
    {
        return render.sharedMaterials;
    }
 #region
    /// <summary>
    /// A press counts as a click only if no drag event arrives before the release.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData){                
        isClick=true;
    }

    public void OnDrag(PointerEventData eventData){
        isClick=false;
    }

    /// <summary>
    /// On a click, passes the name of the object hit at press time to the teaching manager and,
    /// when the dormitory UI exists, to its intimacy effect.
    /// </summary>
    public void OnPointerUp(PointerEventData eventData){
        if(isClick&&eventData!=null){
            if (eventData.pointerPressRaycast.gameObject!=null)
            {
                 Singleton<Globals>.Instance.MTeachManager.NewBuildingClickedEvent(eventData.pointerPressRaycast.gameObject.name);

				if(Singleton<Globals>.Instance.UISTown.MUIDormitory!=null){
				 Singleton<Globals>.Instance.UISTown.MUIDormitory.DisplayIntimacyEffect(eventData.pointerPressRaycast.gameObject.name);
				}
            }
        }
    }
#endregion
}
