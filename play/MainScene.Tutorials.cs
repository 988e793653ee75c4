using UnityEngine;

public static partial class MainScene
{
    static void BuildTutorials()
    {
    }
}
