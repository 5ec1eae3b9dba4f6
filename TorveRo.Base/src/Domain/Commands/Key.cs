/*
 * Checks, activates or clears the license held by the runtime, then logs the resulting license
 * details and returns that license. Check and Activate pass the work to the license object, with
 * the runtime passed in. Clear replaces the runtime license with a new instance and removes the
 * stored key file.
 */
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Licensing;

namespace TorveRo.Base.Domain.Commands
{
    public class Key : BaseCommand<KeyReturn, KeyArgs>
    {
        public override bool ShowOnUI => false;
        public override string CommandId => "key";
        public override string Name => "License key";
        public override string Group => "License";
        public override string FullHelp => "Show or Set the client key";

        protected override KeyReturn DoExecute(KeyArgs args)
        {
            switch (args.Action)
            {
                case KeyArgs.KeyActionEnum.Check:
                    Runtime.MyLicense.SetMyLicense(true, Runtime);
                    break;
                case KeyArgs.KeyActionEnum.Activate:
                    Runtime.MyLicense.Activate(args.Key, Runtime);
                    break;
                case KeyArgs.KeyActionEnum.Clear:
                    // The runtime license is replaced before the file is deleted, so the in-memory
                    // state is already cleared even if File.Delete throws.
                    Runtime.MyLicense = new License();
                    File.Delete(License.KeyFilePath());
                    Runtime.Log.Info("License Clear Success!");
                    break;
            }

            // Runs after every action, including Clear, so the output always shows the license
            // state the runtime now holds.
            foreach (var info in Runtime.MyLicense.ShowLicense())
                Runtime.Log.Info(info);

            return new KeyReturn()
            {
                ReturnedLicense = Runtime.MyLicense
            };
        }
    }

    public class KeyArgs : Arguments
    {
        public enum KeyActionEnum
        {
            Check,
            Activate,
            Clear
        }
        
        [Name("Action",
            "Key action to be executed",
            FieldLayout.SelectOne, 
			FieldContentType.Default)]
        [EnumList(typeof(KeyActionEnum))]
        public KeyActionEnum Action { get; set; }

        /// <summary>
        /// Used only by the Activate action.
        /// </summary>
        [Name("License Key",
			"TorveRo license key number",
			FieldLayout.Default, FieldContentType.Default)]
        public string Key { get; set; }
    }

    public class KeyReturn : Return
    {
        public License ReturnedLicense { get; set; }
    }
}
