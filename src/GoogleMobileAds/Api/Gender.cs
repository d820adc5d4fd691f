/*
 * Gender values; Unknown is explicitly zero, so it is the default value.
 */
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public enum Gender{
		Unknown = 0,
		Male,
		Female
	}
}
