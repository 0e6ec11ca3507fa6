/*
 * Abstract item holding a Transform; subclasses implement component setup and refreshing from
 * untyped data.
 */
using UnityEngine;

public abstract class ItemBase
{
    public Transform _self;

    public abstract void InitComponents();

    public abstract void UpdateView(object data);
}
