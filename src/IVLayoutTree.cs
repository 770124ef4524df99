/*
 * Builds the military trees page from the current battle's tree prefabs. It instantiates one per
 * frame, each a full screen height below the previous one, then sets the panel height. A repeat
 * Init first destroys the instances from the previous build. Activation opens a person's profile.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class IVLayoutTree : IVLayoutItem
{
    public const int battleATreeCount = 6; // Total: 6
    public const int battleBTreeCount = 6; // Total: 6

    public List<IVTreeComponent> battleATrees;
    public List<IVTreeComponent> battleBTrees;

    protected List<IVTreeComponent> treeInstances;

    public override IEnumerator Init(DragPanel panel)
    {
        if (treeInstances != null)
        {
            for (int i = 0; i < treeInstances.Count; i++)
            {
                Destroy(treeInstances[i].gameObject);
            }
        }

        // Battle A's list unless the current battle is battleB.
        List<IVTreeComponent> selectedTrees = battleATrees;
        if (Data.currentBattle == eBattle.battleB)
        {
            selectedTrees = battleBTrees;
        }

        treeInstances = new List<IVTreeComponent>();

        Vector3 tempPos = Vector3.zero;
        components = new List<IVHeadingComponent>();
        for (int i = 0; i < selectedTrees.Count; i++)
        {
            IVTreeComponent tempTree = Instantiate(selectedTrees[i]);
            tempPos.x = 0;
            tempPos.y = -UIStateManager.ScreenHeight * i;
            tempTree.transform.parent = transform;
            tempTree.transform.localScale = Vector3.one;
            tempTree.transform.localPosition = tempPos;
            tempTree.Init();
            components.Add(tempTree);
            treeInstances.Add(tempTree);

            yield return 0;
        }

        // Stops half a screen short, minus 5. With 6 trees and a screen height of 1080: 1080 × 5.5
        // − 5 = 5935.
        panel.panelMaxHeight = (UIStateManager.ScreenHeight * (selectedTrees.Count - 0.5f)) - 5f;
    }

    public override void SetMediaActivated(DItem data)
    {
        GoToBio(data);
    }

    public override void GoToBio(DItem data)
    {
        MonoSingleton<IndexViewer>.Instance.OpenProfileViewFromIndex(data as DPeople);
    }
}
