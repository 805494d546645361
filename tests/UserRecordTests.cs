/*
 * Checks that Newtonsoft maps lenient JSON onto IndonetworkUser, including image ids and the
 * lowercase pincode key.
 */
using Newtonsoft.Json;
using Obsalin;
using Xunit;

public class UserRecordTests
{
    [Fact]
    public void IndonetworkUserFillsImagesAndShowroomAddress()
    {
        var user = JsonConvert.DeserializeObject<IndonetworkUser>(
            "{data:{name:'Toko', images:[{id:12345678901, url:'http://x/1.jpg'}], showroom_address:{pincode:'40115', city:'Bandung'}}}");

        // 12345678901 exceeds the int range, so the id must hold a long.
        Assert.Equal(12345678901, user.data.images[0].id);
        Assert.Equal("http://x/1.jpg", user.data.images[0].url);
        Assert.Equal(("40115", "Bandung"), (user.data.showroom_address.Pincode, user.data.showroom_address.city));
    }
}
