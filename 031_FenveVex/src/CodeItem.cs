/// <summary>A menu access right (menu_access_rights) of one topic.</summary>
public struct CodeItem
{
    public string bvm; // MenuName
    public long bvl; // TopicId
    public long bvk; // Access
    public bool bvn; // ShowOnlyInSubTopic
    public bool bvo; // ShowEmpty
    public bool bvp; // DoNotShowOnStandart
    public bool bvq; // NotShowNumeric
    public bool bvr; // ShowInTreeView
    public bool bvs; // ShowInTable
}
