/*
 * Holds the items of one avatar part and resolves the saved avatar id for that part to its item.
 * The part is read from the first item passed to addItem, so until a non-empty list arrives, type
 * keeps its enum default.
 */
using System.Collections.Generic;
using Srv;
public class AvatarChanger
{
    public BaseInfo GetUsedInfo()
    {
        return getItemById(AvatarSave.GetAvatarID(type));
    }


    public void setUsedInfo(int id)
    {
        AvatarSave.SetAvatar(type, id);
    }

    public void addItem<T>(List<T> list) where T : BaseInfo
    {
        infos.AddRange(list);
        if (list.Count > 0)
            type = list[0].GetAvatarType();
    }

    public BaseInfo getItemById(int id)
    {
        // List.Find returns null when no item has this id.
        return infos.Find(i => i.ItemId == id);
    }

    Srv.AvatarParts type;
    List<BaseInfo> infos = new List<BaseInfo>();
}
