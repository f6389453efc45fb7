namespace BelroLio.HttpAccessor {
    /// <summary>
    /// 取得したXMLを解析してそれを使ってUIコンポーネント更新する関数のデリゲート
    /// </summary>
    /// <param name="xml"></param>
    public delegate void ParseAndUpdateDelegate(string xml);
}
