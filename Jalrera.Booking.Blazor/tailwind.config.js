/** @type {import('tailwindcss').Config} */
module.exports = {
  content: [
    '../001_JalreraBookingBlazorComponents/src/**/*.{razor,cs}',
    '../002_JalreraBookingBlazorApplication/src/**/*.{razor,cs}',
    './*.razor',
    './wwwroot/index.html',
  ],
  theme: { extend: {} },
  plugins: [],
};
