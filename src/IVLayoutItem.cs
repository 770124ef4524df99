/*
 * Base for index page layouts: Init builds content into a DragPanel over frames, and the handlers
 * react to activated items.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public abstract class IVLayoutItem : MonoBehaviour
{
    public abstract IEnumerator Init(DragPanel panel);

    public abstract void SetMediaActivated(DItem data);
    public abstract void GoToBio(DItem data);

    public List<IVHeadingComponent> components { get; protected set; }
}
