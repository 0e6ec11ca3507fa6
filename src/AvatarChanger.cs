using System.Collections.Generic;
using Srv;
/// <summary>
/// Keeps the cosmetic infos for one avatar part and which of them is in use.
/// </summary>
public class AvatarChanger
{
    public BaseInfo GetUsedInfo()
    {
        return null;
    }


    /// <summary>
    /// Marks the item with this id as the one in use.
    /// </summary>
    public void setUsedInfo(int id)
    {
    }

    public void addItem<T>(List<T> list) where T : BaseInfo
    {
    }

    public BaseInfo getItemById(int id)
    {
        return null;
    }

    Srv.AvatarParts type;
    List<BaseInfo> infos;
}
