// Stand-in for the Unity player's scene files, which are not in this repository: builds TitleScene
// and GameScene from the real scripts and fills what a scene would.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    public static void Register()
    {
        Engine.RegisterScene("TitleScene", Title);
        Engine.RegisterScene("GameScene", Game);
    }

    static void Title()
    {
        var t = Manager<TitleManager>("TitleManager");
        t.Fadewall.AddComponent<fadeout>().fadetime = 5f;
        t.Fadeinwall.AddComponent<fadein>().fadetime = 2.5f;
        Hide(t.NewGameCheck, t.Fadewall, t.Fadeinwall);
    }

    static void Game()
    {
        var m = Manager<MoveManager>("MoveManager");
        Manager<ItemManager>("ItemManager");
        var s = Manager<SikakeManager>("SikakeManager");
        var b = Manager<ButtonPassManager>("ButtonPassManager");
        m.Clear_fadeout.AddComponent<fadeout>().fadetime = 4.5f;
        m.Clear_fadein.AddComponent<fadein>().fadetime = 4f;
        Hide(m.Clear_fadeout, m.Clear_fadein, m.Congratulation, m.OPENURL_Gamen);
        Hide(b.Toku2_Go);
        Pictures(b.Yokobou_Go, b.Yokobou_Sp);
        Pictures(b.Tourou_Go, b.Tourou0_Sp, b.Tourou1_Sp, b.Tourou2_Sp);
        Pictures(b.Daiyaru_Go, b.Daiyaru_Sp);
        Pictures(b.Iroha_Go, b.Iroha_Sp);
        Pictures(b.Handle_Go, b.Handle_Sp);
        Pictures(b.Tyotin_Go, b.Tyotin_Sp);
        Pictures(b.Rousoku_Go, b.Rousoku_Sp);
        Pictures(b.Last_Go, b.Last0_Sp, b.Last1_Sp, b.Last2_Sp);
        Pictures(s.Roma_Push, s.roma);
        Pictures(s.Number_Push, s.number);
        Pictures(s.Color_Push, s.color);
        Pictures(s.Alphabet_Push, s.alphabet);
    }

    /// <summary>
    /// An object of that name with its script and an AudioSource. Each empty GameObject field or
    /// element gets an active object with an Image named OWNER.field or OWNER.field[i], each Sprite
    /// element a blank sprite named field[i], each AudioClip a clip named after its field.
    /// </summary>
    static T Manager<T>(string name) where T : MonoBehaviour, new()
    {
        var owner = new GameObject(name);
        owner.AddComponent<AudioSource>();
        var script = owner.AddComponent<T>();
        foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var value = field.GetValue(script);
            var path = name + "." + field.Name;
            if (field.FieldType == typeof(GameObject) && value == null)
                field.SetValue(script, Part(path));
            else if (field.FieldType == typeof(AudioClip) && value == null)
                field.SetValue(script, new AudioClip { name = field.Name });
            else if (value is GameObject[] parts)
                for (int i = 0; i < parts.Length; i++)
                    parts[i] = parts[i] ?? Part(path + "[" + i + "]");
            else if (value is Sprite[] sprites)
                for (int i = 0; i < sprites.Length; i++)
                    sprites[i] = sprites[i] ?? new Sprite { name = field.Name + "[" + i + "]" };
        }
        return script;
    }

    static GameObject Part(string name)
    {
        var part = new GameObject(name);
        part.AddComponent<Image>();
        return part;
    }

    static void Hide(params GameObject[] objects)
    {
        foreach (var o in objects)
            o.SetActive(false);
    }

    /// <summary>Each part shows picture 0: of the one set, or of set i for part i.</summary>
    static void Pictures(GameObject[] parts, params Sprite[][] sets)
    {
        for (int i = 0; i < parts.Length; i++)
            parts[i].GetComponent<Image>().sprite = sets[sets.Length == 1 ? 0 : i][0];
    }
}
