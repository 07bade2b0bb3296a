namespace Database
{
    /// <summary>
    /// A career's default models (data/PlayerDesc.txt), keyed by the career's value: weapon,
    /// offhand, body and the body after a transform, as model names (EquipTool.MakeResourcePath
    /// makes their paths).
    /// </summary>
    public class PlayerDesc : Table<PlayerDesc>
    {
        public int id;
        public string base_model_1;
        public string base_model_2;
        public string base_model_3;
        public string changehighmodel;
    }
}
