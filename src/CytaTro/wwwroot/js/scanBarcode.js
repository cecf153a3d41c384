// Reads one barcode from the camera into the page's video element with @zxing/library, stops the
// camera and resolves with the barcode's text.
(function () {
    async function scan(videoId) {
        const reader = new ZXing.BrowserMultiFormatReader();
        try {
            return (await reader.decodeOnceFromVideoDevice(undefined, videoId)).getText();
        } finally {
            reader.reset();
        }
    }

    window.scanBarcode = {
        start: () => scan('video2'),
        start2: () => scan('video')
    };
})();
