using UnityEngine;

/// <summary>
/// Helpers for the models of equipment and roles.
/// </summary>
public static class EquipTool
{
    /// <summary>What a model is made ready for.</summary>
    public enum Usage
    {
        Default,
    }

    /// <summary>
    /// The path of a player model by its name "&lt;kind&gt;_&lt;folder&gt;_&lt;template&gt;" (player_1_12,
    /// w_1_3): it lies in the folder Prefab/role/player_&lt;folder&gt;. An empty name gives an empty path.
    /// </summary>
    public static string MakeResourcePath(string modelName)
    {
        if (string.IsNullOrEmpty(modelName))
        {
            return string.Empty;
        }
        string[] parts = modelName.Split('_');
        return string.Format("{0}{1}/{2}", PelnoTra.ModelPathMan.PlayerPrefabLeading, parts.Length > 1 ? parts[1] : string.Empty, modelName);
    }

    /// <summary>
    /// Makes a loaded model a suit the entity can animate: its root gets the animation component.
    /// </summary>
    public static void MakeSuit(Transform root, Usage usage)
    {
        if (root != null)
        {
            Common.UnityUtils.RequireComponent<Animation>(root.gameObject);
        }
    }
}
