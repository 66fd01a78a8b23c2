// Replacement for 2D Toolkit's sprite, sprite collection, button and animator, written from the
// game's calls. There is no art: a sprite is a name out of its collection, a colour and a scale.
using System;
using UnityEngine;

public class tk2dSpriteCollectionData
{
	readonly string[] names;

	public tk2dSpriteCollectionData(params string[] names)
	{
		this.names = names;
	}

	/// <summary>-1 for a name the collection does not hold.</summary>
	public int GetSpriteIdByName(string name)
	{
		return Array.IndexOf(names, name);
	}

	public string this[int id]
	{
		get { return names[id]; }
	}
}

[RequireComponent(typeof(Renderer))]
public class tk2dSprite : MonoBehaviour
{
	public Color color = new Color(1f, 1f, 1f, 1f);
	public Vector3 scale = new Vector3(1f, 1f, 1f);
	public tk2dSpriteCollectionData Collection;
	public int spriteId;

	public int SortingOrder
	{
		get { return renderer.sortingOrder; }
		set { renderer.sortingOrder = value; }
	}

	public void SetSprite(int newSpriteId)
	{
		if (Collection == null || newSpriteId < 0)
			throw new ArgumentOutOfRangeException(nameof(newSpriteId), name + " has no sprite " + newSpriteId);
		spriteId = newSpriteId;
	}

	/// <summary>The current sprite's name, for display.</summary>
	public string SpriteName
	{
		get { return Collection == null ? null : Collection[spriteId]; }
	}
}

/// <summary>A click on its object sends messageName to targetObject; a disabled one gets no
/// mouse events from the engine and so sends nothing.</summary>
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;

	void OnMouseUp()
	{
		targetObject.SendMessage(messageName);
	}
}

public class tk2dSpriteAnimator : MonoBehaviour
{
	public bool Playing { get; private set; }

	public void Play()
	{
		Playing = true;
	}

	public void Stop()
	{
		Playing = false;
	}
}
