namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{
}
