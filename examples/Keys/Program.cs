using System;
using System.IO;
using Zennonia.FlowSshNet;

namespace Keys
{
    internal class Program
    {
        /// <summary>
        /// The library's example: generates an RSA keypair and derives its public key, loads the PEM
        /// keypair and the public key file given, prints a line for each step, then shuts the core down.
        /// Usage: Keys PEM_FILE PASSPHRASE PUBLIC_KEY_FILE
        /// </summary>
        private static void Main(string[] args)
        {
            using (var generated = Step("generate an RSA keypair", () => Keypair.CreateNew("rsa", 2048)))
            using (Step("derive its public key", () => PublicKey.CreateFromKeypair(generated)))
            using (Step("load the keypair " + args[0], () => Keypair.CreateFromData(File.ReadAllBytes(args[0]), args[1])))
            using (Step("load the public key " + args[2], () => PublicKey.CreateFromData(File.ReadAllBytes(args[2]))))
            {
            }
            SshNet.Shutdown();
            Console.WriteLine("shut the core down");
        }

        // Prints what the step made, or the exception's type and message.
        private static T Step<T>(string what, Func<T> make) where T : class
        {
            try
            {
                T made = make();
                Console.WriteLine(what + ": made a " + typeof(T).Name);
                return made;
            }
            catch (System.Exception e)
            {
                Console.WriteLine(what + ": " + e.GetType().Name + ": " + e.Message);
                return null;
            }
        }
    }
}
