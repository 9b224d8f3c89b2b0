// Cookies for ICookieService, and the payment widget that PaymentWidgetDialog creates.
window.cookies = {
    read: name => {
        const entry = document.cookie.split('; ').find(c => c.startsWith(encodeURIComponent(name) + '='));
        return entry ? decodeURIComponent(entry.substring(entry.indexOf('=') + 1)) : null;
    },
    write: (name, value, seconds) => {
        const lifetime = seconds == null ? '' : '; max-age=' + Math.floor(seconds);
        document.cookie = encodeURIComponent(name) + '=' + encodeURIComponent(value) + lifetime + '; path=/; samesite=lax';
    },
    remove: name => { document.cookie = encodeURIComponent(name) + '=; max-age=0; path=/'; }
};

window.methods = {
    createPaymentWidget: async (dotNetRef, reference, sessionData, clientKey, environment, locale) => {
        // The dialog renders #dropin-container after this call starts: wait for it.
        let container;
        while (!(container = document.getElementById('dropin-container'))) {
            await new Promise(resolve => setTimeout(resolve, 50));
        }
        window.PaymentDropIn.mount(container, {
            reference, sessionData, clientKey, environment, locale,
            onPaymentCompleted: () => dotNetRef.invokeMethodAsync('PaymentCompleted')
        });
    }
};
