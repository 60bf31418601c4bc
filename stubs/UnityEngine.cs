// Stand-in for the Unity engine, which is not rebuilt here: empty, so that
// src/objPool.cs compiles outside Unity.
namespace UnityEngine
{
}
