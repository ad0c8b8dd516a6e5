/*
 * Checks that EncryptData changes Arabic text and DecryptData restores it, and that GetHash
 * repeats for equal input and differs for a one-letter change.
 */
using Control_System;
using Xunit;

public class Final_keyTests
{
    [Fact]
    public void EncryptThenDecryptGivesTheTextBackAndHashIsStable()
    {
        var secret = Final_key.EncryptData("كلمة السر 123");
        Assert.NotEqual("كلمة السر 123", secret);
        Assert.Equal("كلمة السر 123", Final_key.DecryptData(secret));
        Assert.Equal(Final_key.GetHash("abc"), Final_key.GetHash("abc"));
        Assert.NotEqual(Final_key.GetHash("abc"), Final_key.GetHash("abd"));
    }
}
