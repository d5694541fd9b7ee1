/*
 * Supplies the objects of each build scene: Engine.Start and each later load call Build with the
 * scene index, so every load gets newly made objects with the field values set here. Indexes 0 to
 * 7 other than 3 give one object carrying one script. Index 3 builds the game's player, two
 * enemies and an image target, and any other index throws.
 */
using UnityEngine;

// The build scenes' objects, with the values an inspector would hold; art is a blank placeholder.
public static class Scenes
{
    public static GameObject[] Build(int index)
    {
        switch (index)
        {
            case 0: return One<splashScript>("Splash");
            case 1: return One<mainMenuScript>("MainMenu");
            case 2: return One<adjustScript>("Adjust");
            case 3: return Game();
            case 4: return One<loseScript>("Lose");
            case 5: return One<aboutScript>("About");
            case 6: return One<winScript>("Win");
            case 7: return One<playerScript>("Player");
            default: throw new System.ArgumentOutOfRangeException(nameof(index));
        }
    }

    static GameObject[] One<T>(string name) where T : MonoBehaviour, new()
    {
        var go = new GameObject(name);
        go.AddComponent<T>();
        return new[] { go };
    }

    static GameObject[] Game()
    {
        var explosion = new GameObject("explosion");
        // The bullet and explosion are left out of the returned array, so they stay outside
        // Engine.objects and get no Update or trigger calls; they serve only as originals for
        // Instantiate to copy.
        var bullet = Place("bullet", 0, 0, 0, 2);
        var bulletBody = bullet.AddComponent<Rigidbody>();
        var shot = bullet.AddComponent<bulletScript>();
        shot.bulletSpeed = 300;
        shot.explosion = explosion.transform;

        var andy = Place("Andy", 0, 30, 0, 10);
        var android = andy.AddComponent<androidScript>();
        android.s1 = new[] { new GUISkin() };
        android.btnMenuTexture = Blank("Menu");
        android.btnFireTexture = Blank("Fire");
        android.btnLeftTexture = Blank("Left");
        android.btnRigthTexture = Blank("Right");
        android.lightBullet = bulletBody;
        android.explosion = explosion.transform;

        var red = Place("appleRed", 250, 30, 0, 10);
        red.tag = "appleRedEnemy";
        var redScript = red.AddComponent<appleRedScript>();
        redScript.appleRedspeed = 8;
        redScript.myAngle = 0;

        var green = Place("appleGreen", 0, 30, 250, 10);
        green.tag = "appleGreenEnemy";
        var greenScript = green.AddComponent<appleGreenScript>();
        greenScript.appleGreenspeed = 10;
        greenScript.myAngle = 90;

        var target = new GameObject("ImageTarget");
        target.AddComponent<checkTrackable>();
        return new[] { andy, red, green, target };
    }

    static GameObject Place(string name, float x, float y, float z, float radius)
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(x, y, z);
        // Engine.Triggers treats these radii as spheres: a bullet (2) and an apple (10) overlap
        // once their centres are less than 12 apart.
        go.AddComponent<Collider>().radius = radius;
        return go;
    }

    /// <summary>
    /// GUI.Button shows a texture by its name, so this name is the text that a "press Fire" command
    /// matches.
    /// </summary>
    static Texture Blank(string name) => new Texture { name = name };
}
