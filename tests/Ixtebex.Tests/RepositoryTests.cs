/*
 * Checks the local user store outside the container: adding a second user replaces the first, and
 * the stored user comes back with the device added through the device repository.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ixtebex.Domain.Models.Data;
using Ixtebex.Infrastructure.Data.Repositories;
using Xunit;

namespace Ixtebex.Tests
{
    public class RepositoryTests
    {
        [Fact]
        public void UserRepositoryKeepsOneUserAndGivesItBackWithItsDevices()
        {
            // A fresh home gives the repositories empty storage, as in the app fixture.
            Environment.SetEnvironmentVariable("HOME", Directory.CreateTempSubdirectory().FullName);
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);
            var devices = new DeviceRepository();
            var users = new UserRepository();
            var device = new Device { Id = "d1", DeviceId = "desk-1", Name = "Desk" };
            devices.Add(device);

            // Two adds in a row; only the second user may remain.
            users.Add(new User { Id = "u1", Email = "old@example.org", Devices = new List<Device>() });
            users.Add(new User { Id = "u2", Email = "new@example.org", Devices = new List<Device> { device } });

            Assert.Single(users.GetAll());
            var stored = users.GetCurrentlyLoggedInUser();
            Assert.Equal("u2", stored.Id);
            // The device comes back with its name, so the user is stored together with its
            // devices.
            Assert.Equal("Desk", Assert.Single(stored.Devices).Name);
        }
    }
}
