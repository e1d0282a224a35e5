// Stand-in for the hidden string table Names (captions, messages and keys of the insurance and
// store lists). It holds no texts and decodes nothing: each member
// answers its own name.
namespace TelnoVik
{
    internal static class Names
    {
        internal const string All = nameof(All);
        internal const string Communal = nameof(Communal);
        internal const string DeleteC = nameof(DeleteC);
        internal const string DeleteT = nameof(DeleteT);
        internal const string ErrorS = nameof(ErrorS);
        internal const string ErrorT = nameof(ErrorT);
        internal const string GroupAccessName = nameof(GroupAccessName);
        internal const string _0e9561174985a1f0481d1b9be4c6b6c81 = nameof(_0e9561174985a1f0481d1b9be4c6b6c81);
        internal const string _0eec908b81420ac8523960b57e84d9be1 = nameof(_0eec908b81420ac8523960b57e84d9be1);
        internal const string _1391eaf67b4aafbb8510c2b9792d9c5b = nameof(_1391eaf67b4aafbb8510c2b9792d9c5b);
        internal const string _29dcfd21343688b31665760aa3f6ed351 = nameof(_29dcfd21343688b31665760aa3f6ed351);
        internal const string _333e9b6f36e90f35a84c2c19c7afda4d1 = nameof(_333e9b6f36e90f35a84c2c19c7afda4d1);
        internal const string _3a372750db437f527148496fd118ff641 = nameof(_3a372750db437f527148496fd118ff641);
        internal const string _3da90fe012482037a8400caeee0c73681 = nameof(_3da90fe012482037a8400caeee0c73681);
        internal const string _4414be3df52be519cdc655242c68ddc41 = nameof(_4414be3df52be519cdc655242c68ddc41);
        internal const string _44e0f47350f8f164f882de661a437a0c1 = nameof(_44e0f47350f8f164f882de661a437a0c1);
        internal const string _597e192f7b912fc02de840b4da8b08af1 = nameof(_597e192f7b912fc02de840b4da8b08af1);
        internal const string _7e4ff357b91fe7af06e4caabb90848b01 = nameof(_7e4ff357b91fe7af06e4caabb90848b01);
        internal const string _874e22916cf15e5ad271abfba0281df11 = nameof(_874e22916cf15e5ad271abfba0281df11);
        internal const string _91fe7990562017b07e9d4af697a5454d1 = nameof(_91fe7990562017b07e9d4af697a5454d1);
        internal const string _9604cb14bf8395517ca878413e5ddb051 = nameof(_9604cb14bf8395517ca878413e5ddb051);
        internal const string _a3e224ccd6b21e52e522051f5d29d7c81 = nameof(_a3e224ccd6b21e52e522051f5d29d7c81);
        internal const string _c8e68d2ba7da7990f172697d14da48d11 = nameof(_c8e68d2ba7da7990f172697d14da48d11);
        internal const string _f56b0b19e73f15e96792f6a840beb8a31 = nameof(_f56b0b19e73f15e96792f6a840beb8a31);
        internal const string _fbd611147e50c89b4f32405e47928eeb1 = nameof(_fbd611147e50c89b4f32405e47928eeb1);
    }
}
