/*
 * Opens one test video three ways through FFmpegMediaSource: by path, by file URI and by stream.
 * For each, it checks for a 320×240 video stream and that the playback item becomes the
 * MediaPlayer's source, then checks that a missing path fails from the awaited call with a set
 * HResult.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Windows.Media.Playback;

namespace FFmpegInteropX.Tests;

public class PlaybackTests(TestVideo video) : IClassFixture<TestVideo>
{
    [Fact]
    public async Task OpensFromFileUriAndStreamAndHandsThePlaybackItemToAPlayer()
    {
        var config = new MediaSourceConfig();
        using FileStream stream = File.OpenRead(video.Path);
        // The stream behind the third source stays open until the method returns, because the
        // using declaration above outlives the loop.
        FFmpegMediaSource[] sources =
        [
            await FFmpegMediaSource.CreateFromFileAsync(video.Path, config, 0),
            await FFmpegMediaSource.CreateFromUriAsync(new Uri(video.Path).AbsoluteUri, config, 0),
            await FFmpegMediaSource.CreateFromStreamAsync(stream.AsRandomAccessStream(), config, 0),
        ];

        foreach (FFmpegMediaSource source in sources)
        {
            // Each source and its player are disposed at the end of their own pass, before the
            // next source is checked.
            using (source)
            using (var player = new MediaPlayer())
            {
                Assert.Equal((320, 240), (source.CurrentVideoStream.PixelWidth, source.CurrentVideoStream.PixelHeight));
                await source.OpenWithMediaPlayerAsync(player);
                Assert.NotNull(source.PlaybackItem);
                Assert.Equal<object>(source.PlaybackItem, player.Source);
            }
        }
    }

    [Fact]
    public async Task MissingFileSurfacesFromTheAwaitedCall()
    {
        Exception error = await Assert.ThrowsAnyAsync<Exception>(async () => await FFmpegMediaSource.CreateFromFileAsync("/no/such/video.mp4", new MediaSourceConfig(), 0));
        Assert.Equal(unchecked((int)0x80070002), error.HResult);
    }
}
