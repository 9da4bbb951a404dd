/*
 * Holds one static int flag for each level from 2 to 40 and keeps those flags in step with
 * PlayerPrefs. On every frame where MenuMode is set or An.Win is true, Update writes each flag
 * that equals 1 under a key spelled like its field, then reads all flags back with 0 as the
 * default. Because the fields are static, other code reads and sets them directly, every LoadStage
 * instance shares them, and they outlive scene loads. On frames where both conditions are false,
 * nothing is saved or loaded.
 */
using UnityEngine;

[System.Serializable]
public class LoadStage : MonoBehaviour
{
    /// <summary>
    /// The 39 flags level2go to level40go follow one rule: only the value 1 is ever written to
    /// PlayerPrefs, and any other value is treated as unset. NonSerialized keeps them out of the
    /// Inspector and scene data, so the PlayerPrefs entry with the same name is their only lasting
    /// copy.
    /// </summary>
    [System.NonSerialized]
    public static  int level2go;

    [System.NonSerialized]
    public static  int level3go;

    [System.NonSerialized]
    public static  int level4go;

    [System.NonSerialized]
    public static  int level5go;

    [System.NonSerialized]
    public static  int level6go;

    [System.NonSerialized]
    public static  int level7go;

    [System.NonSerialized]
    public static  int level8go;

    [System.NonSerialized]
    public static  int level9go;

    [System.NonSerialized]
    public static  int level10go;

    [System.NonSerialized]
    public static  int level11go;

    [System.NonSerialized]
    public static  int level12go;

    [System.NonSerialized]
    public static  int level13go;

    [System.NonSerialized]
    public static  int level14go;

    [System.NonSerialized]
    public static  int level15go;

    [System.NonSerialized]
    public static  int level16go;

    [System.NonSerialized]
    public static  int level17go;

    [System.NonSerialized]
    public static  int level18go;

    [System.NonSerialized]
    public static  int level19go;

    [System.NonSerialized]
    public static  int level20go;

    [System.NonSerialized]
    public static  int level21go;

    [System.NonSerialized]
    public static  int level22go;

    [System.NonSerialized]
    public static  int level23go;

    [System.NonSerialized]
    public static  int level24go;

    [System.NonSerialized]
    public static  int level25go;

    [System.NonSerialized]
    public static  int level26go;

    [System.NonSerialized]
    public static  int level27go;

    [System.NonSerialized]
    public static  int level28go;

    [System.NonSerialized]
    public static  int level29go;

    [System.NonSerialized]
    public static  int level30go;

    [System.NonSerialized]
    public static  int level31go;

    [System.NonSerialized]
    public static  int level32go;

    [System.NonSerialized]
    public static  int level33go;

    [System.NonSerialized]
    public static  int level34go;

    [System.NonSerialized]
    public static  int level35go;

    [System.NonSerialized]
    public static  int level36go;

    [System.NonSerialized]
    public static  int level37go;

    [System.NonSerialized]
    public static  int level38go;

    [System.NonSerialized]
    public static  int level39go;

    [System.NonSerialized]
    public static  int level40go;

    /// <summary>
    /// Public and serialized, so it is set per instance in the Inspector; when it is false, syncing
    /// happens only while An.Win is true.
    /// </summary>
    public  bool MenuMode;

    /// <summary>
    /// Runs every frame, so while the condition holds, the save and the load repeat on each frame,
    /// with up to 39 writes and 39 reads. The save block must come before the load block: if the
    /// reads ran first, a flag set to 1 in memory but not yet stored would be replaced by the
    /// stored 0 and lost.
    /// </summary>
    public virtual void Update () 
    {
        // An.Win is reached through its type name, so it is a static member, and any scene with a
        // LoadStage starts syncing once it turns true, even with MenuMode false.
        if(MenuMode==true || An.Win==true) {
            //Save Game
            if(level2go==1){//Level2
                // Writing only on 1 means this code never overwrites a stored 1 with 0, so
                // clearing a flag in memory does not erase saved progress. Example: level5go set
                // to 1 during play is stored as level5go=1 on the next qualifying frame and then
                // read back as 1 below.
                PlayerPrefs.SetInt("level2go",level2go);
            }
            if(level3go==1){//Level3
                PlayerPrefs.SetInt("level3go",level3go);
            }
            if(level4go==1){//Level4
                PlayerPrefs.SetInt("level4go",level4go);
            }
            if(level5go==1){//Level5
                PlayerPrefs.SetInt("level5go",level5go);
            }
            if(level6go==1){//Level6
                PlayerPrefs.SetInt("level6go",level6go);
            }
            if(level7go==1){//Level7
                PlayerPrefs.SetInt("level7go",level7go);
            }
            if(level8go==1){//Level8
                PlayerPrefs.SetInt("level8go",level8go);
            }
            if(level9go==1){//Level9
                PlayerPrefs.SetInt("level9go",level9go);
            }
            if(level10go==1){//Level10
                PlayerPrefs.SetInt("level10go",level10go);
            }
            if(level11go==1){//Level11
                PlayerPrefs.SetInt("level11go",level11go);
            }
            if(level12go==1){//Level12
                PlayerPrefs.SetInt("level12go",level12go);
            }
            if(level13go==1){//Level13
                PlayerPrefs.SetInt("level13go",level13go);
            }
            if(level14go==1){//Level14
                PlayerPrefs.SetInt("level14go",level14go);
            }
            if(level15go==1){//Level15
                PlayerPrefs.SetInt("level15go",level15go);
            }
            if(level16go==1){//Level16
                PlayerPrefs.SetInt("level16go",level16go);
            }
            if(level17go==1){//Level17
                PlayerPrefs.SetInt("level17go",level17go);
            }
            if(level18go==1){//Level18
                PlayerPrefs.SetInt("level18go",level18go);
            }
            if(level19go==1){//Level19
                PlayerPrefs.SetInt("level19go",level19go);
            }
            if(level20go==1){//Level20
                PlayerPrefs.SetInt("level20go",level20go);
            }
            if(level21go==1){//Level21
                PlayerPrefs.SetInt("level21go",level21go);
            }
            if(level22go==1){//Level22
                PlayerPrefs.SetInt("level22go",level22go);
            }
            if(level23go==1){//Level23
                PlayerPrefs.SetInt("level23go",level23go);
            }
            if(level24go==1){//Level24
                PlayerPrefs.SetInt("level24go",level24go);
            }
            if(level25go==1){//Level25
                PlayerPrefs.SetInt("level25go",level25go);
            }
            if(level26go==1){//Level26
                PlayerPrefs.SetInt("level26go",level26go);
            }
            if(level27go==1){//Level27
                PlayerPrefs.SetInt("level27go",level27go);
            }
            if(level28go==1){//Level28
                PlayerPrefs.SetInt("level28go",level28go);
            }
            if(level29go==1){//Level29
                PlayerPrefs.SetInt("level29go",level29go);
            }
            if(level30go==1){//Level30
                PlayerPrefs.SetInt("level30go",level30go);
            }
            if(level31go==1){//Level31
                PlayerPrefs.SetInt("level31go",level31go);
            }
            if(level32go==1){//Level32
                PlayerPrefs.SetInt("level32go",level32go);
            }
            if(level33go==1){//Level33
                PlayerPrefs.SetInt("level33go",level33go);
            }
            if(level34go==1){//Level34
                PlayerPrefs.SetInt("level34go",level34go);
            }
            if(level35go==1){//Level35
                PlayerPrefs.SetInt("level35go",level35go);
            }
            if(level36go==1){//Level36
                PlayerPrefs.SetInt("level36go",level36go);
            }
            if(level37go==1){//Level37
                PlayerPrefs.SetInt("level37go",level37go);
            }
            if(level38go==1){//Level38
                PlayerPrefs.SetInt("level38go",level38go);
            }
            if(level39go==1){//Level39
                PlayerPrefs.SetInt("level39go",level39go);
            }
            if(level40go==1){//Level40
                PlayerPrefs.SetInt("level40go",level40go);
            }
            //Load Game
            level2go=PlayerPrefs.GetInt("level2go",0);
            // With the level2go read just above, every flag now takes its PlayerPrefs value, or 0
            // when the key is missing. The net result for each flag is 1 if it was 1 in memory or
            // in storage, and 0 otherwise. A value such as 2 in memory is lost, and on a fresh
            // install all flags end at 0.
            level3go=PlayerPrefs.GetInt("level3go",0);
            level4go=PlayerPrefs.GetInt("level4go",0);
            level5go=PlayerPrefs.GetInt("level5go",0);
            level6go=PlayerPrefs.GetInt("level6go",0);
            level7go=PlayerPrefs.GetInt("level7go",0);
            level8go=PlayerPrefs.GetInt("level8go",0);
            level9go=PlayerPrefs.GetInt("level9go",0);
            level10go=PlayerPrefs.GetInt("level10go",0);
            level11go=PlayerPrefs.GetInt("level11go",0);
            level12go=PlayerPrefs.GetInt("level12go",0);
            level13go=PlayerPrefs.GetInt("level13go",0);
            level14go=PlayerPrefs.GetInt("level14go",0);
            level15go=PlayerPrefs.GetInt("level15go",0);
            level16go=PlayerPrefs.GetInt("level16go",0);
            level17go=PlayerPrefs.GetInt("level17go",0);
            level18go=PlayerPrefs.GetInt("level18go",0);
            level19go=PlayerPrefs.GetInt("level19go",0);
            level20go=PlayerPrefs.GetInt("level20go",0);
            level21go=PlayerPrefs.GetInt("level21go",0);
            level22go=PlayerPrefs.GetInt("level22go",0);
            level23go=PlayerPrefs.GetInt("level23go",0);
            level24go=PlayerPrefs.GetInt("level24go",0);
            level25go=PlayerPrefs.GetInt("level25go",0);
            level26go=PlayerPrefs.GetInt("level26go",0);
            level27go=PlayerPrefs.GetInt("level27go",0);
            level28go=PlayerPrefs.GetInt("level28go",0);
            level29go=PlayerPrefs.GetInt("level29go",0);
            level30go=PlayerPrefs.GetInt("level30go",0);
            level31go=PlayerPrefs.GetInt("level31go",0);
            level32go=PlayerPrefs.GetInt("level32go",0);
            level33go=PlayerPrefs.GetInt("level33go",0);
            level34go=PlayerPrefs.GetInt("level34go",0);
            level35go=PlayerPrefs.GetInt("level35go",0);
            level36go=PlayerPrefs.GetInt("level36go",0);
            level37go=PlayerPrefs.GetInt("level37go",0);
            level38go=PlayerPrefs.GetInt("level38go",0);
            level39go=PlayerPrefs.GetInt("level39go",0);
            level40go=PlayerPrefs.GetInt("level40go",0);
        }
    }

    public virtual void Main () 
    {
    }

    public LoadStage ()
    {
    }

    /// <summary>
    /// Runs once before LoadStage is first used and sets every flag to 0, the value an int field
    /// already starts with. Saved progress is therefore not visible in these fields until the first
    /// Update that meets the condition reloads it.
    /// </summary>
    static LoadStage ()
    {
    // These assignments match the default int value, so the starting state would be the same
    // without them.
    level2go=0;
    level3go=0;
    level4go=0;
    level5go=0;
    level6go=0;
    level7go=0;
    level8go=0;
    level9go=0;
    level10go=0;
    level11go=0;
    level12go=0;
    level13go=0;
    level14go=0;
    level15go=0;
    level16go=0;
    level17go=0;
    level18go=0;
    level19go=0;
    level20go=0;
    level21go=0;
    level22go=0;
    level23go=0;
    level24go=0;
    level25go=0;
    level26go=0;
    level27go=0;
    level28go=0;
    level29go=0;
    level30go=0;
    level31go=0;
    level32go=0;
    level33go=0;
    level34go=0;
    level35go=0;
    level36go=0;
    level37go=0;
    level38go=0;
    level39go=0;
    level40go=0;
    }
}
