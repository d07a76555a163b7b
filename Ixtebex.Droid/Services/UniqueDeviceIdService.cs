/*
 * Returns a per-installation identifier kept in secure storage. The first time, or when the stored
 * value is blank, it stores one built from a mobile_ prefix and a new GUID, then reads that value
 * back.
 */
using System;
using System.Threading.Tasks;

using Ixtebex.Client.Services;

using Xamarin.Essentials;

namespace Ixtebex.Droid.Services
{
	public class UniqueDeviceIdService : IUniqueDeviceIdService
	{
		private const string Key = "Ixtebex_UniqueDeviceId";

		public async Task<string> GetUniqueDeviceIdAsync()
		{
			var uniqueDeviceId =  await SecureStorage.GetAsync(Key);
			if (string.IsNullOrWhiteSpace(uniqueDeviceId))
			{
				await SecureStorage.SetAsync(Key, $"mobile_{Guid.NewGuid()}");
			}

			uniqueDeviceId = await SecureStorage.GetAsync(Key);
			return uniqueDeviceId;
		}
	}
}
