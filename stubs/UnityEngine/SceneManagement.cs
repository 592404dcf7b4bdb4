// Stand-in for UnityEngine.SceneManagement's active scene, and the empty namespace
// UnityEngine.SocialPlatforms that Dressing imports (Unity itself cannot be had here). Scenes come
// from the host's build list. Left out: loading through SceneManager and the rest.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() => new Scene { name = Engine.BuildList[Engine.LoadedLevel] };
    }
}

namespace UnityEngine.SocialPlatforms
{
}
