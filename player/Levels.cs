// The player's levels: each builder creates what that level's scene held, and no more.
using System;
using System.Collections.Generic;
using UnityEngine;

public static partial class Player
{
	public static readonly Dictionary<string, Action> Levels = new Dictionary<string, Action>
	{
		["logos"] = () => Make("logos", typeof(logos)),
	};
}
