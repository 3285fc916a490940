namespace cs_net_lib
{
    /// <summary>
    /// The help keys of the plug-ins.
    /// </summary>
    public static class HelpVariables
    {
        public const string CS_PARTS_MARKING = "cs_parts_marking";
    }
}
