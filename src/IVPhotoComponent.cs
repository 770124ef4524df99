/*
 * List entry for a photo: it finds which thumbnail atlas holds the photo's thumbnail and shows it
 * in the portrait or landscape sprite, blanking the other sprite.
 */
using UnityEngine;
using System.Linq;

public class IVPhotoComponent : IVHeadingComponent 
{
	public DPhoto photo;
	[SerializeField] private UISprite landscapeThumbnail;
	[SerializeField] private UISprite portraitThumbnail;
	[SerializeField] private UIAtlas[] thumbnailAtlases;
	

	public void Init (DPhoto data)
	{
		DataItem = data;
		photo = data;
		title.text = photo.name;

		string thumb = ToolsData.GetPath(data.url, ToolsData.eTypePath.thumbnail);

		// The first atlas that contains the name wins; if none does, both sprites keep their
		// current atlas.
		for (int i = 0; i < thumbnailAtlases.Length; i += 1)
		{
			if (thumbnailAtlases[i].GetListOfSprites().Contains(thumb))
			{
				landscapeThumbnail.atlas = thumbnailAtlases[i];
				portraitThumbnail.atlas = thumbnailAtlases[i];
				break;
			}
		}

		if(data.isPortrait)
		{
			portraitThumbnail.spriteName = thumb;
			landscapeThumbnail.spriteName = string.Empty;
		}
		else
		{
			portraitThumbnail.spriteName = string.Empty;
			landscapeThumbnail.spriteName = thumb;
		}
	}
}
