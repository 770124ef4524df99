/*
 * Builds the personnel page. People whose id starts with 'p' are sorted by country rank, then by
 * surname. Each country gets a heading with its flag, followed by cards three to a row. yStack
 * tracks the next y, and its negation is kept as the panel height. Activating a card opens that
 * person's profile.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class IVLayoutPersonnel : IVLayoutItem
{
    [SerializeField]
    private IVPersonnelComponent personnelPrefab;
    [SerializeField]
    private IVHeadingComponent headingPrefab;

    [SerializeField]
    private Transform[] rows;

    public override IEnumerator Init(DragPanel panel)
    {
        Vector3 tempPos = Vector3.zero;
        float yStack = -150f;

        components = new List<IVHeadingComponent>();

        List<DPeople> personEntries = new List<DPeople>();
        for (int i = 0; i < Data.people.Length; i++)
        {
            // Only ids beginning with lower-case 'p' are listed. An empty id would make this index
            // throw.
            if (Data.people[i].id[0] == 'p')
            {
                personEntries.Add(Data.people[i]);
            }
        }
        personEntries.Sort(SortPersons);

        // Cast from -1 so the first person opens a heading, unless an eCountry member equals -1.
        DPeople.eCountry country = (DPeople.eCountry)(-1);

        int iOffset = 0;

        yield return 0;

        for (int i = 0; i < personEntries.Count; i++)
        {
            if (personEntries.Count > 0)
            {
                if (country != personEntries[i].country)
                {
                    country = personEntries[i].country;
                    iOffset = 0;

                    IVHeadingComponent tempHeading = Instantiate(headingPrefab);
                    tempPos.x = 0;
                    tempPos.y = yStack;
                    tempHeading.transform.parent = transform;
                    tempHeading.transform.localScale = Vector3.one;
                    tempHeading.transform.localPosition = tempPos;
                    // The heading shows the country enum name split at camel case and upper-cased.
                    // The heading is then used as a personnel heading to show the flag.
                    tempHeading.Init(StringHelpers.SplitCamelCase(Enum.GetName(typeof(DPeople.eCountry), personEntries[i].country)).ToUpper(), string.Empty);
                    (tempHeading as IVPersonnelHeadingComponent).SetFlag(country);
                    components.Add(tempHeading);
                    // 600 below the heading leaves room for the heading and its flag before the
                    // first card row.
                    yStack -= 600f;
                }
                else
                {
                    iOffset++;
                }

                IVPersonnelComponent tempPerson = Instantiate(personnelPrefab);

                tempPos.x = rows[iOffset % 3].transform.localPosition.x;
                tempPos.y = yStack;
                tempPerson.transform.parent = transform;
                tempPerson.transform.localScale = Vector3.one;
                tempPerson.transform.localPosition = tempPos;
                tempPerson.Init(personEntries[i]);
                components.Add(tempPerson);
                tempPerson.HideDots();

                // A row ends after a third card, at the last person, or before a country change. i
                // + 1 is read only when i is not last. With 4 people of one country: columns 0, 1,
                // 2, then a drop, then column 0 and a drop.
                if (iOffset % 3 == 2 || i == personEntries.Count - 1 || personEntries[i+1].country != country) // Last row or category is finished
                {
                    yStack -= 150f;
                }
            }

            panel.panelMaxHeight = -yStack;

            // Yields at i = 5, 11, 17, ..., once per six people.
            if (i % 6 == 5)
            {
                yield return 0;
            }
        }

        yStack -= 200f;
        panel.panelMaxHeight = -yStack;
    }

    private int SortPersons(DPeople x, DPeople y)
    {
        int compare = GetCountryOrder(x.country) - GetCountryOrder(y.country);
        if (compare == 0)
        {
            // Ties compare the text after the last space: 'A Bcd' gives 'Bcd'. A name with no
            // space gives LastIndexOf -1, so the whole name is used.
            return StringHelpers.SortByString(x.name.Substring(x.name.LastIndexOf(' ') + 1), y.name.Substring(y.name.LastIndexOf(' ') + 1));
        }
        return compare > 0 ? 1 : -1;
    }

    /// <summary>
    /// Four countries get ranks 0 to 3. Any other country gets 100 plus its enum value, so it
    /// follows those four in enum-value order.
    /// </summary>
    private int GetCountryOrder(DPeople.eCountry country)
    {
        switch (country)
        {
            case DPeople.eCountry.Australia:
                return 0;
            case DPeople.eCountry.NewZealand:
                return 1;
            case DPeople.eCountry.GreatBritain:
                return 2;
            case DPeople.eCountry.GermanEmpire:
                return 3;
            default:
                return 100 + (int)country;
        }
    }

    /// <summary>
    /// Activation and GoToBio both open the profile view for the item cast to DPeople.
    /// </summary>
    public override void SetMediaActivated(DItem data)
    {
        GoToBio(data);
    }

    public override void GoToBio(DItem data)
    {
        MonoSingleton<IndexViewer>.Instance.OpenProfileViewFromIndex(data as DPeople);
    }
}
