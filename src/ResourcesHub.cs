/*
 * Loads game assets from Unity Resources folders, hands them out by integer key, and spawns pooled
 * effects, knives, letters and food objects from them. Awake fills the single prefab fields as
 * soon as the component wakes. The keyed dictionaries stay null until LoadData runs, so lookups
 * such as CreateFX must come after LoadData. Each loader builds its keys from a fixed base plus a
 * running index, so assets from many folders share one dictionary as long as each folder stays
 * inside its key band. The delayed spawners are coroutines on this component that call the
 * immediate spawners once their wait ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Tilemaps;
public class ResourcesHub : ManagerBase<ResourcesHub>
{
    /// <summary>
    /// LoadImageData sets the key bands: 0 and 1–9 for lag1, 10 upward for lag2, 100 upward for
    /// character heads, 140 and 142 for single images, 200 and 10200 upward for meeting images,
    /// 9100–9900 in hundreds for book sheets, and 10500 upward for body images.
    /// </summary>
    public Dictionary<int, Sprite> imageDic;
    public Dictionary<int, AudioClip> audioClipDic;
    public Dictionary<int, TileBase> tileBaseDic;
    public Dictionary<TileBase, int> tileBaseTurnDic;
    /// <summary>
    /// LoadPrefabsData fills this with keys 500–536, and each prefab is loaded from a path named by
    /// its own key.
    /// </summary>
    public Dictionary<int, GameObject> prefabsDic_Chara;
    /// <summary>
    /// Both enemy counts in LoadPrefabsData are zero, so this dictionary is created but holds no
    /// entries.
    /// </summary>
    public Dictionary<int, GameObject> prefabsDic_Enemy;
    /// <summary>
    /// Holds keys 5000–5309, and CreateFX indexes it directly by fxID.
    /// </summary>
    public Dictionary<int, GameObject> prefabsDic_FX;
    public Dictionary<TerrainThings, GameObject> prefabsDic_Terrain;
    public GameObject prefabs_Floor;
    public GameObject prefabs_DropItem;
    public GameObject prefabs_Book;
    public GameObject prefabs_BookShoot;
    public GameObject prefabs_BookBack;
    public GameObject prefabs_MoveBookStack;
    public GameObject prefabs_MoveBookHome;
    public GameObject prefabs_BookRec;
    public GameObject prefabs_Talk;
    public GameObject prefabs_SoundFX;
    public GameObject prefabs_Reimu;
    public GameObject prefabs_Marisa;
    public GameObject prefabs_ShikiMove;
    public GameObject prefabs_Letter;
    public GameObject prefabs_dashArea;
    public GameObject prefabs_clickArea;
    public GameObject prefabs_foodMeta;
    public GameObject prefabs_foodFly;
    public GameObject prefabs_cuisineFly;
    public GameObject prefabs_skN1;
    public GameObject prefabs_skN2;
    public GameObject prefabs_hapa;
    public GameObject prefabs_boomBack;
    public Dictionary<int, Sprite> terrainImageDic_Base;
    public GameObject jumpShow_PFB;
    public GameObject playerHPBar_PFB;
    public GameObject enemyHPBar_PFB;
    public GameObject bossHPBar_PFB;
    public Material baseMar_MAR;
    public Material whiteMar_MAR;
    /// <summary>
    /// Loads the standalone prefabs and the hit-flash material once, and each `as` cast leaves a
    /// field null when its asset is missing or has another type.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        jumpShow_PFB = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_UI, "/jumpShow")) as GameObject;
        playerHPBar_PFB = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_UI, "/currentHPBar_Player")) as GameObject;
        enemyHPBar_PFB = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_UI, "/currentHPBar")) as GameObject;


        prefabs_SoundFX = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/soundFX")) as GameObject;
        prefabs_DropItem = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Item, "/drop")) as GameObject;
        prefabs_Book = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/book")) as GameObject;
        prefabs_BookShoot = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/shootBook")) as GameObject;
        prefabs_BookBack = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/backBook")) as GameObject;
        prefabs_MoveBookStack = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/moveBook_Stack")) as GameObject;
        prefabs_BookRec = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/RecBook")) as GameObject;
        prefabs_MoveBookHome = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/moveBook_House")) as GameObject;
        prefabs_Talk = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_UI, "/talk")) as GameObject;

        prefabs_Reimu = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/Reimu")) as GameObject;
        prefabs_Marisa = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/Marisa")) as GameObject;
        prefabs_ShikiMove = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_UI, "/shikiMove")) as GameObject;
        prefabs_Letter = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/letter")) as GameObject;
        prefabs_dashArea = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/dashArea")) as GameObject;
        prefabs_clickArea = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/clickArea")) as GameObject;
        prefabs_foodMeta = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/foodMeta")) as GameObject;
        prefabs_foodFly = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/foodFly")) as GameObject;
        prefabs_cuisineFly = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/cuisineFly")) as GameObject;

        prefabs_skN1 = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/skN1")) as GameObject;
        prefabs_skN2 = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/skN2")) as GameObject;
        prefabs_hapa = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/hapa")) as GameObject;
        prefabs_boomBack = Resources.Load(ToolManager.StringSplicing(ConstData.prefabsPath_Game, "/boomBack")) as GameObject;

        whiteMar_MAR = Resources.Load("Material/Custom_BeHitFlash") as Material;


    }
    private void Start()
    {

    }

    /// <summary>
    /// Creates new image, prefab, audio and tile dictionaries, so a second call replaces earlier
    /// contents instead of throwing on duplicate keys.
    /// </summary>
    public void LoadData()
    {
        LoadImageData();
        LoadPrefabsData();
        LoadAudioData();
        LoadTerrainImageData();
        LoadTileBaseData();
    }
    #region 本体
    private void LoadImageData()
    {
        imageDic = new Dictionary<int, Sprite>();
        Object[] lag1 = Resources.LoadAll("Image/UI/lag1");
        Object[] lag2 = Resources.LoadAll("Image/UI/lag2");
        // Element 0 is skipped, so key i holds element i. With 10 objects the keys run 1–9, which
        // leaves key 0 free for a later image; an 11th object would reach key 10, which lag2 also
        // uses, and Add would throw.
        for (int i = 0; i < lag1.Length; i++)
        {
            if (i != 0) imageDic.Add(i, lag1[i] as Sprite);
        }
        // lag2 element i goes to key i + 9, so its first stored element (i = 1) lands on key 10.
        for (int i = 0; i < lag2.Length; i++)
        {
            if (i != 0) imageDic.Add(i + 9, lag2[i] as Sprite);
        }

        Object[] book1 = Resources.LoadAll("Image/Item/BOOK1");
        // Book sheets keep element 0, so sheet n fills keys 9000 + n*100 upward: BOOK3 element 4
        // goes to 9304. The cast stores null for any element that is not a Sprite.
        for (int i = 0; i < book1.Length; i++)
        {
            imageDic.Add(9100 + i, book1[i] as Sprite);
        }
        Object[] book2 = Resources.LoadAll("Image/Item/BOOK2");
        for (int i = 0; i < book2.Length; i++)
        {
            imageDic.Add(9200 + i, book2[i] as Sprite);
        }
        Object[] book3 = Resources.LoadAll("Image/Item/BOOK3");
        for (int i = 0; i < book3.Length; i++)
        {
            imageDic.Add(9300 + i, book3[i] as Sprite);
        }
        Object[] book4 = Resources.LoadAll("Image/Item/BOOK4");
        for (int i = 0; i < book4.Length; i++)
        {
            imageDic.Add(9400 + i, book4[i] as Sprite);
        }
        Object[] book5 = Resources.LoadAll("Image/Item/BOOK5");
        for (int i = 0; i < book5.Length; i++)
        {
            imageDic.Add(9500 + i, book5[i] as Sprite);
        }
        Object[] book6 = Resources.LoadAll("Image/Item/BOOK6");
        for (int i = 0; i < book6.Length; i++)
        {
            imageDic.Add(9600 + i, book6[i] as Sprite);
        }
        Object[] bookStack = Resources.LoadAll("Image/Item/bookStack_Base");
        for (int i = 0; i < bookStack.Length; i++)
        {
            imageDic.Add(9900 + i, bookStack[i] as Sprite);
        }

        // Key 0 is free here because both lag loops skip i = 0 and lag2 starts at 10.
        // GetResourceBySprite stores null if the sprite is missing.
        imageDic.Add(0, GetResourceBySprite(ToolManager.StringSplicing(ConstData.dataPath_UI, "/x")));

        Object[] reiMAR_Head = Resources.LoadAll("Image/UI/charaIMG");
        for (int i = 0; i < reiMAR_Head.Length; i++)
        {
            // Element i goes to key 99 + i, so element 1 is key 100. The fixed Adds at 140 and 142
            // need this set to hold at most 41 elements, or they collide.
            if (i != 0) imageDic.Add(100 + i - 1, reiMAR_Head[i] as Sprite);

        }
        imageDic.Add(140, GetResourceBySprite(ToolManager.StringSplicing(ConstData.dataPath_UI, "/rank")));
        imageDic.Add(142, GetResourceBySprite(ToolManager.StringSplicing(ConstData.dataPath_UI, "/charaIMG_kkr")));
        // The indexer is used instead of Add, so it replaces whatever charaIMG element 31 put at
        // key 130, or adds the key if that set is shorter.
        imageDic[130] = GetResourceBySprite(ToolManager.StringSplicing(ConstData.dataPath_UI, "/marisaHead"));

        Object[] reiRI_Head = Resources.LoadAll("Image/UI/meetingA");
        Object[] marRI_Head = Resources.LoadAll("Image/UI/meetingB");
        // Both meeting sets skip element 0 and start at their base key: meetingA element 1 goes to
        // 200 and meetingB element 1 goes to 10200.
        for (int i = 0; i < reiRI_Head.Length; i++)
        {
            if (i != 0) imageDic.Add(200 + i - 1, reiRI_Head[i] as Sprite);
        }
        for (int i = 0; i < marRI_Head.Length; i++)
        {
            if (i != 0) imageDic.Add(10200 + i - 1, marRI_Head[i] as Sprite);
        }
        Object[] body1 = Resources.LoadAll("Image/Chara/deadBody1");
        for (int i = 0; i < body1.Length; i++)
        {
            // Element i goes to key 10499 + i. The next loop starts at 10528, so this set must
            // hold at most 29 elements to stay below it.
            if (i != 0) imageDic.Add(10500 + i - 1, body1[i] as Sprite);
        }
        // Fills keys 10528–10532, each path ending in the number 2 + i; key 10533 stays unset and
        // deadBody7 goes to 10534.
        for (int i = 0; i < 5; i++)
        {
            imageDic.Add(10528 + i, GetResourceBySprite(ToolManager.StringSplicing(ConstData.dataPath_Chara, "/deadBody2", (2 + i).ToString())));//用于死体图
        }
        imageDic.Add(10534, GetResourceBySprite(ToolManager.StringSplicing(ConstData.dataPath_Chara, "/deadBody7")));
    }
    /// <summary>
    /// Each numbered group loads one prefab per key, from start to start + count − 1, using the key
    /// as the file name. A missing file becomes a null value rather than an error.
    /// </summary>
    private void LoadPrefabsData()
    {
        prefabsDic_Chara = new Dictionary<int, GameObject>();
        // With these values characters take keys 500–536 and effects take 5000–5309, while both
        // enemy groups load nothing.
        int charaCount = 37;
        int enemyBCount = 0;
        int enemyCCount = 0;
        int fxCount = 310;

        int charaStart = 500;
        int enemyBStart = 0;
        int enemyCStart = 0;
        int fxStart = 5000;

        for (int i = 0; i < charaCount; i++)
        {
            prefabsDic_Chara.Add(charaStart + i, GetResourceByGameObject(ToolManager.StringSplicing(ConstData.prefabsPath_Chara, "/",(charaStart+i).ToString())));
        }

        prefabsDic_Enemy = new Dictionary<int, GameObject>();
        for (int i = 0; i < enemyBCount; i++)
        {
            prefabsDic_Enemy.Add(enemyBStart + i, GetResourceByGameObject(ToolManager.StringSplicing(ConstData.prefabsPath_Enemy, "/", (enemyBStart + i).ToString())));
        }
        for (int i = 0; i < enemyCCount; i++)
        {
            prefabsDic_Enemy.Add(enemyCStart + i, GetResourceByGameObject(ToolManager.StringSplicing(ConstData.prefabsPath_Enemy, "/", (enemyCStart + i).ToString())));
        }

        //特效
        prefabsDic_FX = new Dictionary<int, GameObject>();
        for (int i = 0; i < fxCount; i++)
        {
            prefabsDic_FX.Add(fxStart + i, GetResourceByGameObject(ToolManager.StringSplicing(ConstData.prefabsPath_FX, "/", (fxStart + i).ToString())));
        }

        // Terrain prefabs are keyed by their TerrainThings value, one entry for each of the seven
        // kinds listed.
        prefabsDic_Terrain = new Dictionary<TerrainThings, GameObject>();
        prefabsDic_Terrain.Add(TerrainThings.grass, GetResourceByGameObject(ToolManager.StringSplicing(ConstData.prefabsPath_Terrain, "/grass")));
        prefabsDic_Terrain.Add(TerrainThings.stone, GetResourceByGameObject(ToolManager.StringSplicing(ConstData.prefabsPath_Terrain, "/stone")));
        prefabsDic_Terrain.Add(TerrainThings.bush, GetResourceByGameObject(ToolManager.StringSplicing(ConstData.prefabsPath_Terrain, "/bush")));
        prefabsDic_Terrain.Add(TerrainThings.treeA, GetResourceByGameObject(ToolManager.StringSplicing(ConstData.prefabsPath_Terrain, "/treeA")));
        prefabsDic_Terrain.Add(TerrainThings.thorn, GetResourceByGameObject(ToolManager.StringSplicing(ConstData.prefabsPath_Terrain, "/thorn")));
        prefabsDic_Terrain.Add(TerrainThings.campFire, GetResourceByGameObject(ToolManager.StringSplicing(ConstData.prefabsPath_Terrain, "/campFire")));
        prefabsDic_Terrain.Add(TerrainThings.water, GetResourceByGameObject(ToolManager.StringSplicing(ConstData.prefabsPath_Terrain, "/water")));
    }

    /// <summary>
    /// BGM clips take keys 0–4 and sound effects take 9000–9013. Each path is the data folder path
    /// followed directly by the key number, and a missing clip is stored as null.
    /// </summary>
    private void LoadAudioData()
    {
        int BGMNum = 5;
        int soundEffectNum = 14;
        //BGM
        int BGMIDStart = 0;
        //SE
        int SoundEffectIDStart = 9000;


        audioClipDic = new Dictionary<int, AudioClip>();
        for (int i = 0; i < BGMNum; i++)
        {
            audioClipDic.Add(i + BGMIDStart, GetResourceByAudioClip(ToolManager.StringSplicing(ConstData.dataPath_BGM, (i + BGMIDStart).ToString())));
        }

        for (int i = 0; i < soundEffectNum; i++)
        {
            audioClipDic.Add(i + SoundEffectIDStart, GetResourceByAudioClip(ToolManager.StringSplicing(ConstData.dataPath_AFX, (i + SoundEffectIDStart).ToString())));
        }
    }
    private void LoadTerrainImageData()
    {

    }

    private void LoadTileBaseData()
    {
        tileBaseDic = new Dictionary<int, TileBase>();
        tileBaseTurnDic = new Dictionary<TileBase, int>();


    }

    /// <summary>
    /// Returns the TileBase found at path, or null when nothing of that type exists there.
    /// </summary>
    private TileBase GetTileBase(string path)
    {
        if (Resources.Load(path, typeof(TileBase)) as TileBase != null)
            return Resources.Load(path, typeof(TileBase)) as TileBase;
        else
            return null;
    }
    #endregion

    #region 通用
    /// <summary>
    /// Loads the asset twice, once for the null test and once for the return. The result is the
    /// GameObject at path, or null when nothing is found there or the asset is not a GameObject.
    /// </summary>
    public GameObject GetResourceByGameObject(string path)
    {
        if (Resources.Load(path) as GameObject != null)
            return Resources.Load(path) as GameObject;
        else
            return null;
    }
    /// <summary>
    /// Unlike the GameObject and AudioClip getters, this asks Resources.Load for a Sprite by type,
    /// so a sprite stored as a sub-asset of a texture is returned instead of the texture.
    /// </summary>
    public Sprite GetResourceBySprite(string path)
    {
        if (Resources.Load(path, typeof(Sprite)) as Sprite != null)
            return Resources.Load(path, typeof(Sprite)) as Sprite;
        else
            return null;
    }

    public AudioClip GetResourceByAudioClip(string path)
    {
        if (Resources.Load(path) as AudioClip != null)
            return Resources.Load(path) as AudioClip;
        else
            return null;
    }
    public TextAsset GetResourceByTextAsset(string path)
    {
        if (Resources.Load(path) as TextAsset != null)
            return Resources.Load(path) as TextAsset;
        else
            return null;
    }


    /// <summary>
    /// Builds a pooled effect from prefabsDic_FX; fxID must be a loaded key or the lookup throws.
    /// </summary>
    public GameObject CreateFX(int fxID, GameObject src, int pt, int dmg, float kpTim, float flySpd, bool isOneTime, bool isBreak, Vector3 startPos, Vector3 dir = default(Vector3), int rotat = 0)
    {
        // Returns null without spawning only when all four conditions hold: setting 10 is at or
        // below zero, fxID is in hideFXList, fxID is not in noHideList, and the prefab has no
        // Rigidbody2D. An ID in hideFXList with setting 10 at 0 spawns nothing, but it still
        // spawns if its prefab has a Rigidbody2D, so callers must accept a null return.
        if (GameManager.Instance.settingDic[10] <= 0 && DataHub.Instance.hideFXList.Contains(fxID) &&!DataHub.Instance.noHideList.Contains(fxID)&& !prefabsDic_FX[fxID].GetComponent<Rigidbody2D>())
            return null;
        // The pooled instance must carry an FXControl component, which gets every effect parameter
        // before the object is returned.
        var fx = ObjectPoolManager.Instance.InstantiateGameObject(prefabsDic_FX[fxID]);
        fx.transform.GetComponent<FXControl>().ResetData(src, pt, dmg, kpTim, flySpd, isOneTime, isBreak, startPos, dir, rotat);
        return fx;
    }

    /// <summary>
    /// Calls CreateFX after wtTim seconds, so the hide check and pool fetch happen when the delay
    /// ends. The coroutine stops if this GameObject is deactivated first.
    /// </summary>
    public void WaitCreateFX(float wtTim, int fxID, GameObject src, int pt, int dmg, float kpTim, float flySpd, bool isOneTime, bool isBreak, Vector3 startPos, Vector3 dir = default(Vector3), int rotat = 0)
    {
        StartCoroutine(WaitCreateFX_Wait(wtTim, fxID, src, pt, dmg, kpTim, flySpd, isOneTime, isBreak, startPos, dir, rotat));
    }
    public void WaitCreateFX_Follow(float wtTim, int fxID, GameObject src, int pt, int dmg, float kpTim, float flySpd, bool isOneTime, bool isBreak, GameObject startObject, Vector3 dir, int rotat = 0)
    {
        StartCoroutine(WaitCreateFX_Wait_Follow(wtTim, fxID, src, pt, dmg, kpTim, flySpd, isOneTime, isBreak, startObject, dir, rotat));
    }



    public void WaitSakuyaKnife(float tm,int iddd, Vector3 dir, int rt)
    {
        StartCoroutine(WaitKnife(tm,iddd, dir, rt));
    }
    /// <summary>
    /// After tm seconds spawns one pooled knife: iddd 0 uses prefabs_skN1 and any other value uses
    /// prefabs_skN2. Both prefabs must carry SakuyaKnife to take dir and rt.
    /// </summary>
    IEnumerator WaitKnife(float tm, int iddd, Vector3 dir, int rt)
    {
        yield return new WaitForSeconds(tm);
        if (iddd == 0)
            ObjectPoolManager.Instance.InstantiateGameObject(prefabs_skN1).transform.GetComponent<SakuyaKnife>().ResetAll(dir, rt);
        else
            ObjectPoolManager.Instance.InstantiateGameObject(prefabs_skN2).transform.GetComponent<SakuyaKnife>().ResetAll(dir, rt);
    }
    IEnumerator WaitCreateFX_Wait(float wtTim, int fxID, GameObject src, int pt, int dmg, float kpTim, float flySpd, bool oneTim, bool isBrk, Vector3 startPos, Vector3 dir, int rotat)
    {
        yield return new WaitForSeconds(wtTim);
        CreateFX(fxID, src, pt, dmg, kpTim, flySpd, oneTim, isBrk, startPos, dir, rotat);
    }
    IEnumerator WaitCreateFX_Wait_Follow(float wtTim, int fxID, GameObject src, int pt, int dmg, float kpTim, float flySpd, bool oneTim, bool isBrk, GameObject startObject, Vector3 dir, int rotat)
    {
        yield return new WaitForSeconds(wtTim);
        // Position and direction are read when the delay ends, so the effect starts where startObject
        // is then and points toward the house; startObject must still exist at that time.
        CreateFX(fxID, src, pt, dmg, kpTim, flySpd, oneTim, isBrk, startObject.transform.position, (TerrainManager.Instance.house.transform.position - startObject.transform.position).normalized, rotat);
    }
    public void CreateLetter(int iddd, int spID,Vector3 ps)
    {
        // A letter appears only while the building at child index iddd under TerrainManager's
        // child 4 reports locked. Once CheckUnLock returns true, the call does nothing.
        if (!TerrainManager.Instance.transform.GetChild(4).GetChild(iddd).GetComponent<BuildingControl>().CheckUnLock())
            ObjectPoolManager.Instance.InstantiateGameObject(prefabs_Letter).transform.GetComponent<Letter>().ResetAll(iddd, spID, ps);
    }


    /// <summary>
    /// Spawns one food object of a random kind 0–3, where notFly is a coin toss used by kinds 1–3.
    /// Kind 0 passes true when it enters from the left edge (x = −22) and false from the right (x =
    /// 22), with y drawn from −7 to 8.
    /// </summary>
    public void CreateFoodMeta()
    {
        bool notFly = true;
        if(ToolManager.Lottery(50))
        {
            notFly = false;
        }
        // The integer overload of Random.Range excludes its upper bound, so the result is 0–3 and
        // the default branch is never taken.
        switch(UnityEngine.Random.Range(0,4))
        {
            case 0:
                if(ToolManager.Lottery(50))
                    ObjectPoolManager.Instance.InstantiateGameObject(prefabs_foodMeta).transform.GetComponent<FoodMeta>().ResetAll(0, new Vector3(-22, UnityEngine.Random.Range(-7f, 8f), 0), true);
                else
                    ObjectPoolManager.Instance.InstantiateGameObject(prefabs_foodMeta).transform.GetComponent<FoodMeta>().ResetAll(0, new Vector3(22, UnityEngine.Random.Range(-7f, 8f), 0), false);
                break;
            case 1:
                // Kinds 1–3 start at a random child of TerrainManager child 0, sub-child 3. That
                // node needs at least one child, since Random.Range(0, 0) returns 0 and
                // GetChild(0) would then throw.
                ObjectPoolManager.Instance.InstantiateGameObject(prefabs_foodMeta).transform.GetComponent<FoodMeta>().ResetAll(1, (TerrainManager.Instance.transform.GetChild(0).GetChild(3).GetChild(UnityEngine.Random.Range(0, TerrainManager.Instance.transform.GetChild(0).GetChild(3).childCount))).transform.position, notFly);
                break;
            case 2:
                ObjectPoolManager.Instance.InstantiateGameObject(prefabs_foodMeta).transform.GetComponent<FoodMeta>().ResetAll(2, (TerrainManager.Instance.transform.GetChild(0).GetChild(3).GetChild(UnityEngine.Random.Range(0, TerrainManager.Instance.transform.GetChild(0).GetChild(3).childCount))).transform.position, notFly);
                break;
            case 3:
                ObjectPoolManager.Instance.InstantiateGameObject(prefabs_foodMeta).transform.GetComponent<FoodMeta>().ResetAll(3, (TerrainManager.Instance.transform.GetChild(0).GetChild(3).GetChild(UnityEngine.Random.Range(0, TerrainManager.Instance.transform.GetChild(0).GetChild(3).childCount))).transform.position, notFly);
                break;
            default:
                break;
        }
    }
    #endregion
}
