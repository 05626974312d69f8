/*
 * Exercises Keypair and PublicKey with keys from a real ssh-keygen run: SshKeyFiles writes an
 * encrypted PEM private key and its public line to a temporary directory once for the test class,
 * and deletes that directory on dispose. ShutdownTests calls SshNet.Shutdown and sits in a
 * collection of its own, kept apart from the other tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;
using Zennonia.FlowSshNet;

namespace Tests
{
    // An RSA key that ssh-keygen writes as PEM with passphrase "secret", and its public key line.
    public class SshKeyFiles : IDisposable
    {
        public readonly string Dir = Directory.CreateTempSubdirectory().FullName;
        /// <summary>
        /// Read from disk on each access, so every test gets its own array.
        /// </summary>
        public byte[] Pem => File.ReadAllBytes(Path.Combine(Dir, "key"));
        public byte[] PublicLine => File.ReadAllBytes(Path.Combine(Dir, "key.pub"));

        public SshKeyFiles()
        {
            using var keygen = Process.Start("ssh-keygen", "-q -t rsa -b 2048 -m PEM -N secret -C test -f " + Path.Combine(Dir, "key"));
            keygen.WaitForExit();
            // A failed ssh-keygen run fails the fixture, and with it every test in KeyTests.
            Assert.Equal(0, keygen.ExitCode);
        }

        public void Dispose() => Directory.Delete(Dir, true);
    }

    public class KeyTests : IClassFixture<SshKeyFiles>
    {
        private readonly SshKeyFiles keys;

        public KeyTests(SshKeyFiles keys) => this.keys = keys;

        [Fact]
        public void Keypair_GeneratesAndDerivesItsPublicKey()
        {
            var keypair = Keypair.CreateNew("RSA", 2048);
            PublicKey.CreateFromKeypair(keypair).Dispose();
            keypair.Dispose();
            // A second Dispose must be harmless; after it, deriving a key from the disposed
            // keypair must throw.
            keypair.Dispose();

            Assert.Throws<ObjectDisposedException>(() => PublicKey.CreateFromKeypair(keypair));
        }

        [Fact]
        public void Keypair_LoadsPemWithItsPassphrase()
        {
            using var keypair = Keypair.CreateFromData(keys.Pem, "secret");
            using var publicKey = PublicKey.CreateFromKeypair(keypair);
        }

        [Fact]
        public void PublicKey_LoadsAnOpenSshLine()
        {
            using var publicKey = PublicKey.CreateFromData(keys.PublicLine);
        }

        [Fact]
        public void BadInput_FailsWithLoadExceptions()
        {
            var garbage = System.Text.Encoding.ASCII.GetBytes("ssh-rsa AAAAB3NzaC1yc2E= not a key");
            // In each case the native call returns no object, which Create turns into a load
            // exception: wrong passphrase, malformed data, unknown algorithm.
            Assert.Throws<KeypairLoadException>(() => Keypair.CreateFromData(keys.Pem, "wrong"));
            Assert.Throws<KeypairLoadException>(() => Keypair.CreateFromData(garbage, "secret"));
            Assert.Throws<PublicKeyLoadException>(() => PublicKey.CreateFromData(garbage));
            Assert.Throws<KeypairLoadException>(() => Keypair.CreateNew("dss-unknown", 2048));
        }
    }

    // Shutdown holds for the whole process: this collection runs alone, after the parallel ones.
    [CollectionDefinition("Shutdown", DisableParallelization = true)]
    public class ShutdownCollection
    {
    }

    [Collection("Shutdown")]
    public class ShutdownTests
    {
        [Fact]
        public void Shutdown_StopsTheCoreCreatingKeys()
        {
            SshNet.Shutdown();
            // After shutdown even a valid request fails, so no other test may create keys after
            // this one.
            Assert.Throws<KeypairLoadException>(() => Keypair.CreateNew("rsa", 2048));
        }
    }
}
